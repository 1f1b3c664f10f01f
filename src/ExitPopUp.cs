using UnityEngine;
using UnityEngine.UI;


public class ExitPopUp : MonoBehaviour
{
    public GameObject ExitPopBg; // Exit Panel
    public GameObject playOfMainPage;
    public GameObject rateOfMainPage;
    public GameObject moreFunOfMainPage;

    public AudioSource buttonAudioSource;
    public AudioClip buttonClickSound;

    public string RateUs_Android;
    public string MoreFun_Android;
    public string RateUs_iOS;
    public string MoreFun_iOS;


    public Color[] arrayOfColors = new Color[7];

	void Start ()
    {
        ExitPopBg.SetActive(false);
    }
	
	// Update is called once per frame
	void Update ()
    {
        if (Input.GetKey(KeyCode.Escape))
        {
            if (ExitPopBg.activeSelf == false)
            {
                ExitPopBg.GetComponent<Image>().color = arrayOfColors[Random.Range(0, arrayOfColors.Length)];
                Debug.Log("Exit Button Pressed");
                ExitPopBg.SetActive(true);

                if (playOfMainPage != null)
                {
                    playOfMainPage.SetActive(false);
                }

                if (rateOfMainPage != null)
                {
                    rateOfMainPage.SetActive(false);
                }

                if (moreFunOfMainPage != null)
                {
                    moreFunOfMainPage.SetActive(false);
                }
            }
        }
	}

    public void YesButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        Application.Quit();
    }

    public void NoButton()
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        ExitPopBg.GetComponent<Image>().color = Color.white;
        ExitPopBg.SetActive(false);

        if (playOfMainPage != null)
        {
            playOfMainPage.SetActive(true);
        }

        if (rateOfMainPage != null)
        {
            rateOfMainPage.SetActive(true);
        }

        if (moreFunOfMainPage != null)
        {
            moreFunOfMainPage.SetActive(true);
        }
    }

    public void rateButton()  // When Rate_Us Button is Clicked
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        #if UNITY_ANDROID
            Application.OpenURL(RateUs_Android);
        #elif UNITY_IPHONE
            Application.OpenURL(RateUs_iOS);
        #else
            Debug.Log("We only support Android and iOS platform as of now");
        #endif
    }

    public void moreFunButton()  // When More_Fun Button is Clicked
    {
        buttonAudioSource.PlayOneShot(buttonClickSound);
        #if UNITY_ANDROID
            Application.OpenURL(MoreFun_Android);
        #elif UNITY_IPHONE
            Application.OpenURL(MoreFun_iOS);
        #else
            Debug.Log("We only support Android and iOS platform as of now");
        #endif
    }



}
