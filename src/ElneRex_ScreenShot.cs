using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using System.IO;


public class ElneRex_ScreenShot : MonoBehaviour {
    public GameObject viewb;
	public GameObject menu;
	public GameObject dustbin;
	public GameObject canvax;

    [SerializeField]
    private GameObject Gallery_Canvas;//the gallery canvas, activated while browsing screenshots

    public List<GameObject> UI_Elements = new List<GameObject>();
    [SerializeField]
    private GameObject pic_panel;// for gallery

	public GameObject  panel;
    //**************************************
    private string[] files;//gallery
    private int whichScreenShotIsShown = 0;//gallery
    private Sprite shownSprite;//gallery, destroyed with its texture when the next picture replaces it
    void Start()
    {
    }

    void Update()
    {
       

    }
    public void LOAD_GALLERY_FUN()
    {
		canvax.SetActive (false);
		panel.SetActive (true);
        menu.SetActive(false);
        Gallery_Canvas.SetActive(true);
        // Screenshots are saved by file name only. On Android that places them under
        // persistentDataPath, which is the folder listed here.
        files = Directory.GetFiles(Application.persistentDataPath + "/", "*.png");
        if (files.Length > 0)
        {
            GetPictureAndShowIt();
        }
    }
    void GetPictureAndShowIt()//gallery
    {
        // The index keeps its value from earlier gallery visits.
        string filePath = files[whichScreenShotIsShown];
        Texture2D ssTexture = GetScreenshotImage(filePath);
        // Returns null if the file is gone, which makes Sprite.Create fail below.
        Sprite ssSprite = Sprite.Create(ssTexture, new Rect(0, 0, ssTexture.width, ssTexture.height), new Vector2(0.5f, 0.5f));
        pic_panel.GetComponent<Image>().sprite = ssSprite;//the GameObject that has the UI Image Component
        if (shownSprite != null)
        {
            Destroy(shownSprite.texture);
            Destroy(shownSprite);
        }
        shownSprite = ssSprite;
    }
    Texture2D GetScreenshotImage(string filePath)//gallery
    {
        Texture2D ssTexture = null;
        if (File.Exists(filePath))
        {
            byte[] fileBytes = File.ReadAllBytes(filePath);
            // The 2x2 size is only a start. LoadImage resizes the texture to the PNG's real
            // dimensions.
            ssTexture = new Texture2D(2, 2, TextureFormat.RGB24, false);
            ssTexture.LoadImage(fileBytes);
        }
        return ssTexture;
    }
    public void NextPicture()//gallery
    {
        if (files.Length > 0)
        {
            //this will show the next picture in the file path (if there's any)
            whichScreenShotIsShown++;
            // Wraps from the last picture back to the first.
            if (whichScreenShotIsShown > files.Length - 1)
            {
                whichScreenShotIsShown = 0;
            }
            GetPictureAndShowIt();
        }
    }
    public void PreviousPicture()//gallery
    {
        if (files.Length > 0)
        {
            //this will show the previous picture in the file path (if there's any)
            whichScreenShotIsShown--;
            // Wraps from the first picture to the last.
            if (whichScreenShotIsShown < 0)
            {
                whichScreenShotIsShown = files.Length - 1;
            }
            GetPictureAndShowIt();
        }
    }
    public void TakeAShot()//Capture
    {
			canvax.SetActive(false);
         	dustbin.SetActive(false);
            
            StartCoroutine("CaptureIt");

    }

    IEnumerator CaptureIt()
    {
        foreach (GameObject g in UI_Elements)
        {
            g.SetActive(false);
			// Centers Main under the camera and halves its x scale for the shot. This runs again
			// for each UI element, with the same result each time.
			GameObject.Find("Main").transform.position = new Vector3 (GameObject.Find("Main Camera").transform.position.x, 0, 0);
			GameObject.Find("Main").transform.localScale = new Vector3 (0.5f, 1, 1);


        }
        //a unique file name built from the current time

        string timeStamp = System.DateTime.Now.ToString("dd-MM-yyyy-HH-mm-ss");

        // The name is unique only to the second, so two captures within one second overwrite each
        // other.
        string fileName = "Screenshot" + timeStamp + ".png";

        //Now let's start the screen capturing

        ScreenCapture.CaptureScreenshot(fileName);
        //Some platforms save the screen capture only after the capturing frame has ended, so the capture is started from a coroutine.

        //Let's wait until the frame is completed:
        yield return new WaitForEndOfFrame();

		// The capture may be written after the frame ends. The extra half second keeps the hidden
		// UI and the changed layout away from the saved image.
		yield return new WaitForSeconds (0.5f);
		GameObject.Find("Main").transform.localScale = new Vector3 (1, 1, 1);
		GameObject.Find("Main").transform.position = new Vector3 (0, 0, 0);
        //Now let's set those hidden elements back to being visible

        foreach (GameObject g in UI_Elements)
        {
            g.SetActive(true);
        }

    }
    public void Gallery_OUT()
    {
		dustbin.SetActive(true);
		canvax.SetActive(true);
        Gallery_Canvas.SetActive(false);
        menu.SetActive(true);
		panel.SetActive(false);
		foreach (GameObject g in UI_Elements) {
			g.SetActive(true);
		}
    }
}
