/*
 * Drives a room-decorating screen: held left and right buttons pan the main object sideways, grid
 * buttons switch between a main grid and one of nine sub-grids, and item buttons spawn numbered
 * prefabs from Resources under the object named main_2. The button handlers only set flags or
 * toggle objects, while Update does the per-frame movement, so each down call needs its matching
 * up call to stop panning. Escape and Next_Scene both set LoadingScene.SceneNumber before loading
 * the scene named LoadingScene.
 */
using UnityEngine;
using UnityEngine.UI;

public class Bathroom : MonoBehaviour {

	public GameObject Maing;
	public GameObject subgrids;
	public GameObject main;
	public GameObject[] sub;
	

	// Use this for initialization
	void Start () {
		Camera.main.aspect = 1.5f;

		
		iTween.MoveTo (GameObject.Find ("NextS"), iTween.Hash ("y", 187f, "easetype", iTween.EaseType.spring, "islocal", true, "time", 1f));
		iTween.ScaleTo (GameObject.Find ("NextS"), iTween.Hash ("x", 55f, "y", 55f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "time", 1f));
		DorbeVan.HideAddBanner ();
	}
	
	// Update is called once per frame
	void Update () {
		if (Input.GetKeyDown (KeyCode.Escape)) {		
			LoadingScene.SceneNumber = 1;
			Application.LoadLevel("LoadingScene");
		}


		if (left_ch) {
			
			// The step is 0.05 units per frame, so panning speed depends on frame rate; the bound
			// is checked before stepping, so from x = -4.76 it moves to -4.81, just past the
			// limit, and then stops.
			if (main.transform.position.x > -4.78) {
				
				main.transform.position = new Vector3 (main.transform.position.x - 0.05f, 0f, -10f);
			}
		}
		if (right_ch) {
			
			if (main.transform.position.x < 4.81f) {
				
				main.transform.position = new Vector3 (main.transform.position.x + 0.05f, 0f, -10f);
			}
		}

	}

	void Next_Scene()
	{
		LoadingScene.SceneNumber = 6;
		Application.LoadLevel ("LoadingScene");
	}

	
	public void backbuttonFun()
	{
		
		Application.LoadLevel("SelectRooms");
	}



	public GameObject prevoiusgameobject;
	public int SortingOrderpre;
	public int SortingOrder = 30;
	int backbuttoncount;


	/// <summary>
	/// Set by the left button's down handler and cleared by its up handler; Update reads it every
	/// frame.
	/// </summary>
	bool left_ch;
	public void left_btn_down (){
		left_ch = true;

	}
	public void left_btn_up (){
		left_ch = false;
	}
	bool right_ch;
	public void right_btn_down (){
		right_ch = true;
	}
	public void right_btn_up (){
		right_ch = false;

	}




	public void main_but_function(){
		GameObject.Find ("click-3").GetComponent<AudioSource> ().Play ();
		backbuttoncount++;
		subgrids.SetActive (false);
		for (int a=0; a<9; a++) {
			sub[a].SetActive(false);
		}
		Maing.SetActive (true);
	}
	public void main_grid_selection(int n){
		GameObject.Find ("click-9").GetComponent<AudioSource> ().Play ();
		Maing.SetActive (false);
		subgrids.SetActive (true);
		// The first nine sub entries are all hidden before n picks one, so sub must hold at least
		// nine; n is one-based, so n = 1 shows sub[0].
		for (int a=0; a<9; a++) {
			sub[a].SetActive(false);
		}
		sub [n-1].SetActive (true);
	}
	public void bed_inst_function(int n){
		string objectname = "bed_" + n;
		// Loads the prefab named by prefix and number, such as bed_3 for n = 3, and places it at
		// the camera's x with y and z at zero.
		GameObject clone_obj = (GameObject)Instantiate(Resources.Load(objectname),new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity );
		clone_obj.transform.parent = GameObject.Find ("main_2").transform;

	}
	public void Laundary_Func(int n){
		string objectname = "la_" + n;
		GameObject clone_obj = (GameObject)Instantiate(Resources.Load(objectname),new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity );
		clone_obj.transform.parent = GameObject.Find ("main_2").transform;
		
	}
	public void kitchen_inst_function(int n){
		string objectname = "k_" + n;
		GameObject clone_obj = (GameObject)Instantiate(Resources.Load(objectname),new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity );
		clone_obj.transform.parent = GameObject.Find ("main_2").transform;
		
	}
	public void washroom_function(int n){
		GameObject.Find ("button").GetComponent<AudioSource> ().Play ();
		string objectname = "w_" + n;
		GameObject clone_obj = (GameObject)Instantiate(Resources.Load(objectname),new Vector3(GameObject.Find("Main Camera").gameObject.transform.position.x, 0, 0), Quaternion.identity );
		clone_obj.transform.parent = GameObject.Find ("main_2").transform;
		
	}
	
}
