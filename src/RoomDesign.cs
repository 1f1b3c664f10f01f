/*
 * Runs a room-decorating screen. Category buttons switch between the main grid and one sub grid,
 * and item buttons spawn furniture prefabs loaded from Resources by name. Held arrow buttons pan
 * the room object left and right between fixed limits: the down handlers set a flag, the up
 * handlers clear it, and Update applies it each frame. Escape and the back button leave for other
 * scenes.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;


public class RoomDesign : MonoBehaviour
{
    public GameObject Maing;
    public GameObject subgrids;
    public GameObject main;
    public int SortingOrder=30;
    /// <summary>
    /// Holds the category grids; the loops below touch indices 0 to 13, so it needs at least 14
    /// entries.
    /// </summary>
    public GameObject[] sub;
    public GameObject prevoiusgameobject;
    public int SortingOrderpre;
    private int backbuttoncount=0;
    bool left_ch=false, right_ch=false;
    void Start()
    {
        Camera.main.aspect = 3f / 2f;
        iTween.MoveTo(GameObject.Find("NextS"), iTween.Hash("x", -0.76f, "easetype", iTween.EaseType.spring, "islocal", true, "time", 1.0f));
        iTween.ScaleTo(GameObject.Find("NextS"), iTween.Hash("x", 55f, "y", 55f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "time", 1.0f));
        DorbeVan.HideAddBanner(); 
    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // The scene number is stored on LoadingScene before that scene is loaded.
            LoadingScene.SceneNumber = 1;
            Application.LoadLevel("LoadingScene");
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
        }
        if (left_ch == true)
		{
			// Each held frame moves main by 0.05 units with z fixed at -10. The limit is checked
			// before the step, so x can pass it by up to one step: -4.76 goes to -4.81 and then
			// stops.
			if(main.transform.position.x >-4.78)
			{
				main.transform.position = new Vector3 (main.transform.position.x-0.05f,0,-10);
			}
		}
		if (right_ch == true)
		{
			if(main.transform.position.x < 4.81f)
			{
				main.transform.position = new Vector3 (main.transform.position.x+0.05f,0,-10);
			}
		}
    }

    void Next_Scene()
    {
        LoadingScene.SceneNumber = 6;
        Application.LoadLevel("LoadingScene");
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
        for (int j = 0; j < 14; j++)
        {
            sub[j].SetActive(false);
        }
        Maing.SetActive(true);

    }
    public void main_grid_selection(int n)
    {
		GameObject.Find("click-9").GetComponent<AudioSource>().Play();
        Maing.SetActive(false);
        subgrids.SetActive(true);

        for (int j = 0; j < 14; j++)
        {
            sub[j].SetActive(false);
        }
        // n is one-based: n = 1 shows sub[0], so valid values run from 1 to 14.
        sub[n - 1].SetActive(true);
    }
    public void bed_inst_function(int n)
    {
		GameObject.Find("button").GetComponent<AudioSource>().Play();
        string objectname = "bed_" + n;
        // The prefab name is the prefix plus n, so n = 3 loads bed_3, and it must be a prefab
        // under a Resources folder. It is placed at the camera's current x so it lands in the part
        // of the room being viewed, and it is parented to main_2.
        GameObject gameobject = Instantiate(Resources.Load(objectname), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        gameobject.transform.parent = GameObject.Find("main_2").transform;

    }
    public void Laundary_Func(int n)
    {
		string objectname = "la_" + n;
        GameObject gameobject = Instantiate(Resources.Load(objectname), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        gameobject.transform.parent = GameObject.Find("main_2").transform;
    }
    public void kitchen_inst_function(int n)
    {
        string objectname = "k_" + n;
        GameObject gameobject = Instantiate(Resources.Load(objectname), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        gameobject.transform.parent = GameObject.Find("main_2").transform;
    }
    public void washroom_function(int n)
    {
		string objectname = "wash_" + n;
        GameObject gameobject = Instantiate(Resources.Load(objectname), new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity) as GameObject;
        gameobject.transform.parent = GameObject.Find("main_2").transform;

    }
}
