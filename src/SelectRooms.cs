/*
 * Lets the player page through room panels and pick one. Forw and Backw swap which SelectR entry
 * is active, and NextScene turns choice 1–4 into scene number 2–5 before loading LoadingScene;
 * Escape sets it to 0.
 */
using UnityEngine;

public class SelectRooms : MonoBehaviour {

	public GameObject[] SelectR;

	/// <summary>
	/// Index of the shown panel, kept between 1 and 4 by Forw and Backw.
	/// </summary>
	int count = 1;
	// Use this for initialization
	void Start () {
		Camera.main.aspect = 3f/2f;
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomCenter);
	}
	
	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape)){
			LoadingScene.SceneNumber = 0;
			Application.LoadLevel("LoadingScene");
		}
	}

	void NextScene(int t){
		GameObject.Find ("click-3").GetComponent<AudioSource> ().Play ();
		if(t==1){
			LoadingScene.SceneNumber = 2;
		Application.LoadLevel("LoadingScene");
		}
		if(t==2){
			LoadingScene.SceneNumber = 3;
			Application.LoadLevel("LoadingScene");
		}
		if(t==3){
			LoadingScene.SceneNumber = 4;
			Application.LoadLevel("LoadingScene");
		}
		if(t==4){
			LoadingScene.SceneNumber = 5;
			Application.LoadLevel("LoadingScene");
		}
	}

	void Forw(){
		GameObject.Find ("button").GetComponent<AudioSource> ().Play ();
		// At count 3 this shows SelectR[4], so the array needs five entries.
		if(count<=3){
			SelectR[count].SetActive(false);
			count++;
			SelectR[count].SetActive(true);
		}
	}

	void Backw(){
		GameObject.Find ("button").GetComponent<AudioSource> ().Play ();
		if(count>=2){
			SelectR[count].SetActive(false);
			count--;
			SelectR[count].SetActive(true);
		}
	}
}
