/*
 * Drives a dress-up screen built from scene objects found by name. The Start coroutine fixes the
 * camera aspect and calls DorbeVan.ShowAddBanner, then uses iTween to slide the two category
 * buttons in, set them pulsing and finally bring in the home button. main_grid_selection activates
 * the grid container and shows either the dress or the crown sub-grid. Each dressN or crownN
 * handler puts one sprite from Dresses or Crown on the object "1st" or "crn" and plays a click and
 * a praise clip. Escape and Homebtn both load the LoadingScene scene after setting
 * LoadingScene.SceneNumber, to 1 and 0 respectively.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;
using UnityEngine;

public class DressUp : MonoBehaviour
{
	
	/// <summary>
	/// crown and dress are the two sub-grids that main_grid_selection switches between, and grids
	/// is the container it activates before either is shown.
	/// </summary>
	public GameObject crown;
	public GameObject dress;
	/// <summary>
	/// Must hold at least eight sprites, because crown1 to crown8 read indices 0 to 7; a shorter
	/// array throws IndexOutOfRangeException when that button is used.
	/// </summary>
	public Sprite[] Crown;
	/// <summary>
	/// Must hold at least five sprites, for indices 0 to 4 used by dress1 to dress5.
	/// </summary>
	public Sprite[] Dresses;
	public AudioSource[] sounds;
	public GameObject grids;

	/// <summary>
	/// Runs as a coroutine, so the waits stagger the animations: dressup-button moves at 0 s,
	/// crown-button at 1 s, both start pulsing at 2 s, and Homeb moves in at 4 s.
	/// </summary>
	IEnumerator Start ()
	{
		// Forces a 3:2 width-to-height view whatever the device screen ratio.
		Camera.main.aspect = 1.5f;
		
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Bottom);

		// "islocal" true means x and y are in the parent's space. GameObject.Find only sees active
		// objects, so each named button must be active when this line runs.
		iTween.MoveTo(GameObject.Find("dressup-button"),iTween.Hash("x",-3.6f,"y",0.62f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true,"time",1f));
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("crown-button"),iTween.Hash("x",-3.59f,"y",-1.19f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true,"time",1f));
		yield return new WaitForSeconds(1f);
		// pingPong makes the scale go to 0.9 over one second, back over the next, and repeat with
		// no end.
		iTween.ScaleTo(GameObject.Find("dressup-button"),iTween.Hash("x",0.9f,"y",0.9f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
		iTween.ScaleTo(GameObject.Find("crown-button"),iTween.Hash("x",0.9f,"y",0.9f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
		yield return new WaitForSeconds(2f);
		iTween.MoveTo(GameObject.Find("Homeb"),iTween.Hash("x",-3.52f,"y",2.45f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true,"time",1f));
	}

	void Update()
	{
		// GetKeyDown is true only on the frame of the press, so one press leads to one load.
		if(Input.GetKeyDown(KeyCode.Escape))
		{
			LoadingScene.SceneNumber = 1;
			Application.LoadLevel("LoadingScene");
		}
	}

	void Homebtn()
	{
		// Unlike the Escape path, this destroys the object BgS before the scene change.
		Destroy(GameObject.Find("BgS"));
		LoadingScene.SceneNumber = 0;
		Application.LoadLevel("LoadingScene");
	}

	public void dress1()
	{
		// The click and the praise clip come from separate AudioSources, so they overlap. If "1st"
		// or either sound object is missing or inactive, Find returns null and the GetComponent
		// call throws NullReferenceException.
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("1st").GetComponent<SpriteRenderer> ().sprite = Dresses [0];
		GameObject.Find ("Great job").GetComponent<AudioSource> ().Play ();
	}
	public void dress2()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("1st").GetComponent<SpriteRenderer> ().sprite = Dresses [1];
		GameObject.Find ("Nice work").GetComponent<AudioSource> ().Play ();
	}
	public void dress3()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("1st").GetComponent<SpriteRenderer> ().sprite = Dresses [2];
		GameObject.Find ("incredible").GetComponent<AudioSource> ().Play ();
	}
	public void dress4()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("1st").GetComponent<SpriteRenderer> ().sprite = Dresses [3];
		GameObject.Find ("Wow").GetComponent<AudioSource> ().Play ();
	}
	public void dress5()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("1st").GetComponent<SpriteRenderer> ().sprite = Dresses [4];
		GameObject.Find ("outstanding").GetComponent<AudioSource> ().Play ();
	}

	public void crown1()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		// Same three steps as the dress handlers, but the sprite goes on "crn".
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [0];
		GameObject.Find ("Great job").GetComponent<AudioSource> ().Play ();
	}
	public void crown2()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [1];
		GameObject.Find ("Nice work").GetComponent<AudioSource> ().Play ();
	}
	public void crown3()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [2];
		GameObject.Find ("outstanding").GetComponent<AudioSource> ().Play ();
	}
	public void crown4()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [3];
		GameObject.Find ("Wow").GetComponent<AudioSource> ().Play ();
	}
	public void crown5()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [4];
		GameObject.Find ("incredible").GetComponent<AudioSource> ().Play ();
	}
	public void crown6()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [5];
		GameObject.Find ("Great job").GetComponent<AudioSource> ().Play ();
	}
	public void crown7()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [6];
		GameObject.Find ("outstanding").GetComponent<AudioSource> ().Play ();
	}
	public void crown8()
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		GameObject.Find ("crn").GetComponent<SpriteRenderer> ().sprite = Crown [7];
		GameObject.Find ("Wow").GetComponent<AudioSource> ().Play ();
	}
	/// <summary>
	/// n equal to 1 shows the dress grid and n equal to 2 shows the crown grid. Any other value
	/// still activates grids but leaves both sub-grids as they were. The click here comes from
	/// "button", not "ButtonClick".
	/// </summary>
	public void main_grid_selection(int n)
	{
		GameObject.Find ("button").GetComponent<AudioSource> ().Play ();
		grids.SetActive (true);
		if (n == 1) {
			crown.SetActive (false);
			dress.SetActive (true);
		}
		if (n == 2) {
			dress.SetActive (false);
			crown.SetActive (true);
		}
	}


}
