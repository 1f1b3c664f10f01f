/*
 * Runs the hand spa scene's tool stages by moving tools in with iTween and turning on the
 * colliders that HandSpaTrigger reacts to. Each stage handler disables its own tk2dButton and
 * stops that button's pulse tween so it cannot be used twice, then slides the tool onto the hand.
 * The pulse was started either here in Start or by HandSpaTrigger. oldnail_fun plays the remover
 * bottle sequence, then enables the wet cotton bud's collider. Escape loads LoadingScene with
 * SceneNumber 1, and Next_Scene loads it with 7.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;
using UnityEngine;

public class Handspamain : MonoBehaviour {

	/// <summary>
	/// Must hold at least five entries, because Filerbtn activates indices 0 to 4.
	/// </summary>
	public GameObject[] image1;

	// Use this for initialization
	void Start () {
		// Pulses removerb, the first stage's button. oldnail_fun stops this pulse.
		iTween.ScaleTo(GameObject.Find("removerb"),iTween.Hash("x",0.8f,"y",0.8f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
        DorbeVan.HideAddBanner();
    
    }

	// Update is called once per frame
	void Update () {
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			LoadingScene.SceneNumber = 1;
			Application.LoadLevel("LoadingScene");
		}
	}

	void Next_Scene()
	{
		LoadingScene.SceneNumber = 7;
		Application.LoadLevel("LoadingScene");
	}

	// old nail start fun
	public IEnumerator oldnail_fun()
	{
		GameObject.Find("removerb").GetComponent<tk2dButton>().enabled = false;
		// Stopping the tween leaves the button at whatever scale it had reached.
		iTween.Stop(GameObject.Find("removerb"));
		iTween.MoveTo(GameObject.Find("Applybottle"),iTween.Hash("x",-4.05f,"y",1.21f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		iTween.MoveTo(GameObject.Find("remover-cap"),iTween.Hash("x",0.8299999f,"y",1.149f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("bottleanim").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2.1f);
		GameObject.Find("bottleanim").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("remover-cap"),iTween.Hash("x",0.1f,"y",1.149f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("remover-bottle"),iTween.Hash("x",11.94f,"y",-0.36f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		GameObject.Find ("wet-cotton-bud").GetComponent<BoxCollider> ().enabled = true;
	}
	// old nail end fun
	void Soap_fun()
	{
		GameObject.Find ("soapb").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop(GameObject.Find("soapb"));
		iTween.MoveTo(GameObject.Find("ASoap"),iTween.Hash("x",3.619922f,"y",1.554931f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
	}

	void Drybtn()
	{
		GameObject.Find ("dryerb").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop(GameObject.Find("dryerb"));
		iTween.MoveTo(GameObject.Find("Adryer"),iTween.Hash("x",3.32f,"y",0.42f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
	}
	void Nailbtn()
	{
		iTween.MoveTo(GameObject.Find("HAND"),iTween.Hash("y",-1.68f,"easetype",iTween.EaseType.linear,"islocal",true));
		GameObject.Find ("nailcutterb").GetComponent<tk2dButton> ().enabled = false;
		iTween.Stop(GameObject.Find("nailcutterb"));
		iTween.MoveTo(GameObject.Find("close-nail-cutter"),iTween.Hash("x",3.38f,"y",1.31f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		// Turns on the nail colliders so that HandSpaTrigger's nailcol branch can count up to
		// five.
		GameObject[] nail = GameObject.FindGameObjectsWithTag("nailt");
		foreach(GameObject n in nail)
		{
			n.GetComponent<BoxCollider>().enabled = true;
		}

	}
	void Filerbtn()
	{
		// The bound i <= 4 gives five activations, for indices 0 to 4.
		for(int i = 0;i <= 4 ; i++)
		{
			image1[i].SetActive(true);
		}
		GameObject.Find("filerb").GetComponent<tk2dButton>().enabled = false;
		iTween.Stop(GameObject.Find("filerb"));
		iTween.MoveTo(GameObject.Find("Afiler"),iTween.Hash("x",1.86f,"y",-0.86f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
		// Turns on the colliders of "finger" objects for the filing stage.
		GameObject[] finger = GameObject.FindGameObjectsWithTag("finger");
		foreach(GameObject fn in finger)
		{
			fn.GetComponent<BoxCollider>().enabled = true;
		}

	}
}
