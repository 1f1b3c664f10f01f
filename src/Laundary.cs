/*
 * Runs a second room screen with the same layout as the kitchen one. Start fixes the aspect at 1.5
 * and animates NextS, and Update turns Escape into a scene change and held left/right flags into
 * sideways motion of main. The menu handlers toggle between the Maing grid and eight sub panels.
 * Each spawn handler builds a Resources name from a prefix and n, instantiates it at the camera's
 * x and parents it under main_2.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class Laundary : MonoBehaviour {
    public GameObject Maing, subgrids, main;
    public int SortingOrder = 30;
    /// <summary>
    /// Needs at least 8 entries, since the menu handlers loop over indices 0 to 7 and
    /// main_grid_selection reads sub[n - 1].
    /// </summary>
    public GameObject[] sub;
    public GameObject prevoiusgameobject;
    public int SortingOrderpre;
    int backbuttoncount;
    bool left_ch, right_ch;

    // Use this for initialization
    void Start () {
        Camera.main.aspect = (9f / 6f);
        iTween.MoveTo(GameObject.Find("NextS"), iTween.Hash("x", 3.99f, "y", 1.9f, "easetype", iTween.EaseType.spring, "islocal", true, "time", 1f));
        iTween.ScaleTo(GameObject.Find("NextS"), iTween.Hash("x", 0.5f, "y", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "time", 1f));
        DorbeVan.HideAddBanner();
    }
	
	// Update is called once per frame
	void Update () {
       // Escape sets LoadingScene.SceneNumber to 1 before loading LoadingScene, whereas
       // backbuttonFun loads SelectRooms directly.
       if (Input.GetKeyDown(KeyCode.Escape))
       {
         LoadingScene.SceneNumber = 1;
         Application.LoadLevel("LoadingScene");
       }

        if (left_ch)
            if (main.transform.position.x > -4.78)
            {
                main.transform.position = new Vector3(main.transform.position.x - 0.05f, 0, -10);
            }
        // Moving right stops once x reaches 4.81: from 4.80 one more 0.05 step gives 4.85, and
        // then the check fails.
        if (right_ch)
            if (main.transform.position.x < 4.81f)
            {

                main.transform.position = new Vector3(main.transform.position.x + 0.05f, 0, -10);
            }
    }
    public void backbuttonFun()
    {
        
        Application.LoadLevel("SelectRooms");
    }
    public void left_btn_down()
    {
        left_ch = true;
    }
    public void left_btn_up()
    {
        left_ch = false;
    }
    public void right_btn_down()
    {
        right_ch = true;
    }
    public void right_btn_up()
    {
        right_ch = false;
    }
    public void main_but_function()
    {
        GameObject.Find("click-3").GetComponent<AudioSource>().Play();
        backbuttoncount++;
        subgrids.SetActive(false);
        for (int i = 0; i < 8; i++)
        {
            sub[i].SetActive(false);
        }
        Maing.SetActive(true);
    }
    /// <summary>
    /// Turns off the main grid and every sub panel, then turns on sub[n - 1], so n = 8 shows the
    /// last of the eight.
    /// </summary>
    public void main_grid_selection(int n)
    {
        GameObject.Find("click-9").GetComponent<AudioSource>().Play();
        Maing.SetActive(false);
        subgrids.SetActive(true);
        for (int i = 0; i < 8; i++)
        {
            sub[i].SetActive(false);
        }
        sub[n - 1].SetActive(true);
    }

    /// <summary>
    /// Loads LoadingScene with SceneNumber 6, unlike Escape, which uses 1.
    /// </summary>
    void Next_Scene()
    {
        LoadingScene.SceneNumber = 6;
        Application.LoadLevel("LoadingScene");
    }

    //function for  bed
    public void bed_inst_function(int n)
    {
        string st = "bed_" + n;
        GameObject clone_obj = Instantiate(Resources.Load(st), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        clone_obj.transform.parent = GameObject.Find("main_2").transform;

    }
    // funnction  for Laundary

    public void Laundary_Func(int n)
    {
        // In this class only this spawn handler plays the button sound. The prefix la_ plus n
        // selects the prefab, so n = 2 loads la_2.
        GameObject.Find("button").GetComponent<AudioSource>().Play();
        string st = "la_" + n;
        GameObject clone_obj = Instantiate(Resources.Load(st), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        clone_obj.transform.parent = GameObject.Find("main_2").transform;
    }

    public void kitchen_inst_function(int n)
    {
        string st = "k_" + n;
        GameObject clone_obj = Instantiate(Resources.Load(st), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        clone_obj.transform.parent = GameObject.Find("main_2").transform;
    }
    public void washroom_function(int n)
    {
        string st = "w_" + n;
        GameObject clone_obj = Instantiate(Resources.Load(st), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        clone_obj.transform.parent = GameObject.Find("main_2").transform;
    }
}
