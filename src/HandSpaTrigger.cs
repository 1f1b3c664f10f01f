/*
 * Counts contact between dragged tools and spa targets and moves the hand spa through its stages:
 * wiping old nails, soaping, showering, steaming off drops and clipping nails. The same script is
 * placed on several tools, and the branch that runs depends on this object's name and the other
 * object's tag. When a stage's counter reaches its target, the code removes the tool's HandSpaDrag
 * component and slides the tool away to x 11.94 or -11.36. After one second it enables the next
 * stage's tk2dButton and sets it pulsing. The counters belong to each instance, so a stage's count
 * is kept only on the tool whose branch uses it.
 */
using System.Collections.Generic;
using System.Collections;
using UnityEngine.UI;
using UnityEngine;

public class HandSpaTrigger : MonoBehaviour {


	/// <summary>
	/// Number of "oldnails" objects faded out by the cotton bud. The stage ends at 5.
	/// </summary>
	public int count;
	/// <summary>
	/// Number of bubbles revealed by ASoap1. The stage ends at 245.
	/// </summary>
	public int ble;
	/// <summary>
	/// Number of bubbles washed away by showercol. The stage ends at 245.
	/// </summary>
	int bl;
	/// <summary>
	/// Number of drops faded by the steam. The stage ends at 20.
	/// </summary>
	int drop;
	/// <summary>
	/// Number of nails clipped. The stage ends at 5.
	/// </summary>
	int nailc ;
	int fing;
	// Use this for initialization
	void Start () {
		bl = 0;
	}

	// Update is called once per frame
	void Update () {

	}
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine. The waits inside it do not hold up
	/// physics, and contacts that arrive close together run side by side.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider other)
	{
		if(this.gameObject.transform.name =="wet-cotton-bud" && other.gameObject.transform.tag == "oldnails")
		{
			GameObject.Find("soap_sound").GetComponent<AudioSource>().Play();
			// Each contact takes 0.2 off the alpha and resets the colour channels to white. The
			// nail counts only once the alpha is at or below zero.
			other.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f, other.gameObject.GetComponent<SpriteRenderer>().color.a - 0.2f);
			if(other.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				
				count++;
				// Disabling the collider stops a faded nail from triggering again, so it can never
				// be counted twice.
				other.gameObject.GetComponent<BoxCollider>().enabled = false; 
				if(count == 5)
				{
					GameObject.Find("soap_sound").GetComponent<AudioSource>().Stop();
					print("count" + count);
					Destroy(this.gameObject.GetComponent<HandSpaDrag>());
					// The tool loses dragging first, then slides off-screen. The one-second wait
					// lets the slide finish before soapb becomes usable.
					iTween.MoveTo(this.gameObject,iTween.Hash("x",11.94f,"y",-0.36f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
					yield return new WaitForSeconds(1f);
					GameObject.Find("soapb").GetComponent<tk2dButton>().enabled = true;
					iTween.ScaleTo(GameObject.Find("soapb"),iTween.Hash("x",0.8f,"y",0.8f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
					// Turns on the bubble colliders so that the soap branch can detect them.
					GameObject[] bubble1 = GameObject.FindGameObjectsWithTag("bubble_tag");
					foreach(GameObject b in bubble1)
					{
						b.GetComponent<BoxCollider>().enabled = true;
					}
				}
			}
		}
		// This branch runs on ASoap1, but at the end of the stage it removes dragging from, and
		// moves, the object named ASoap.
		if(this.gameObject.transform.name =="ASoap1" && other.gameObject.transform.tag == "bubble_tag")
		{
			GameObject.Find("soap_sound").GetComponent<AudioSource>().Play();
			// Disabling the bubble's collider stops it from counting twice, and showing its sprite
			// makes the revealed bubble visible.
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			ble ++;
			print("bubble" + ble);
			other.gameObject.GetComponent<SpriteRenderer>().enabled = true;
			if (ble == 245) 
			{
				GameObject.Find("soap_sound").GetComponent<AudioSource>().Stop();
				Destroy(GameObject.Find("ASoap").GetComponent<HandSpaDrag>());
				iTween.MoveTo(GameObject.Find("ASoap"),iTween.Hash("x",11.94f,"y",-0.36f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
				yield return new WaitForSeconds(1f);
				// Turns the bubble colliders back on so that the showercol branch can hit each
				// bubble once more.
				GameObject[] bbl = GameObject.FindGameObjectsWithTag("bubble_tag");
				foreach(GameObject bb in bbl)
				{
					bb.GetComponent<BoxCollider>().enabled = true;
				}
				iTween.MoveTo(GameObject.Find("shower-rod"),iTween.Hash("x",-4.94f,"y",2.25f,"easetype",iTween.EaseType.easeInOutBounce,"islocal",true,"time",1f));
			}
		}
		if(this.gameObject.transform.name =="showercol" && other.gameObject.transform.tag == "bubble_tag")
		{
			// Every bubble hit enables and shows all "drop" objects and hides "dust", not only the
			// first hit.
			GameObject[] dr = GameObject.FindGameObjectsWithTag ("drop");
			foreach (GameObject d in dr)
			{
				d.GetComponent<BoxCollider>().enabled = true;
				d.GetComponent<SpriteRenderer>().enabled = true;
			}
			GameObject.Find("dust").GetComponent<SpriteRenderer>().enabled = false;
			// The added Rigidbody uses gravity by default, so the washed bubble falls away.
			other.gameObject.AddComponent<Rigidbody>();
			other.gameObject.GetComponent<BoxCollider>().enabled = false;
			bl ++;
			if (bl == 245) 
			{
				GameObject.Find("shower_sound (1)").GetComponent<AudioSource>().Stop();
				Destroy(GameObject.Find("shower-rod").GetComponent<HandSpaDrag>());
				GameObject.Find("shower-front").GetComponent<Animator>().enabled = false;
				GameObject.Find("shower_particl").GetComponent<ParticleSystem>().Stop();
				iTween.MoveTo(GameObject.Find("shower-rod"),iTween.Hash("x",-11.36f,"y",0.39f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
				yield return new WaitForSeconds(1f);
				GameObject.Find("dryerb").GetComponent<tk2dButton>().enabled = true;
				iTween.ScaleTo(GameObject.Find("dryerb"),iTween.Hash("x",0.8f,"y",0.8f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
			}
		}
		if(this.gameObject.transform.name =="steamcol" && other.gameObject.transform.tag == "drop")
		{
			// Each steam contact takes 0.4 off the alpha. Starting from 1, the alpha goes 0.6,
			// then 0.2, then -0.2, so the third contact counts the drop.
			other.gameObject.GetComponent<SpriteRenderer>().color = new Color(1f,1f,1f, other.gameObject.GetComponent<SpriteRenderer>().color.a - 0.4f);
			if(other.gameObject.GetComponent<SpriteRenderer>().color.a <= 0)
			{
				
				other.gameObject.GetComponent<BoxCollider>().enabled = false; 
				drop++;
				print("drop" + drop);
				if(drop == 20)
				{
					Destroy(GameObject.Find("Adryer").GetComponent<HandSpaDrag>());
					GameObject.Find("steam").GetComponent<AudioSource>().Stop();
					iTween.MoveTo(GameObject.Find("Adryer"),iTween.Hash("x",11.94f,"y",-0.36f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
					GameObject.Find("Steam").GetComponent<ParticleSystem>().Stop();
					yield return new WaitForSeconds(1f);
					GameObject.Find("nailcutterb").GetComponent<tk2dButton>().enabled = true;
					iTween.ScaleTo(GameObject.Find("nailcutterb"),iTween.Hash("x",0.8f,"y",0.8f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
						
				}
			}
		}
		if(this.gameObject.transform.name =="nailcol" && other.gameObject.transform.tag == "nailt")
		{
			GameObject.Find("nail_cutter").GetComponent<AudioSource>().Play();
			// Enabling the Animator and calling Rebind restarts the cutter animation from its
			// start on each nail.
			GameObject.Find("close-nail-cutter").GetComponent<Animator>().enabled = true;
			other.gameObject.GetComponent<BoxCollider>().enabled = false; 
			GameObject.Find("close-nail-cutter").GetComponent<Animator>().Rebind();
			yield return new WaitForSeconds(1f);
			// The nail gets a Rigidbody and drops, and is counted, only one second after contact,
			// so the count waits for the clip animation.
			other.gameObject.AddComponent<Rigidbody>();
			nailc++;
			if(nailc == 5)
			{
				GameObject.Find("close-nail-cutter").GetComponent<Animator>().enabled = false;
				iTween.MoveTo(GameObject.Find("close-nail-cutter"),iTween.Hash("x",11.94f,"y",-0.36f,"easetype",iTween.EaseType.linear,"islocal",true,"time",1f));
				yield return new WaitForSeconds(1f);
				GameObject.Find("filerb").GetComponent<tk2dButton>().enabled = true;
				iTween.ScaleTo(GameObject.Find("filerb"),iTween.Hash("x",0.8f,"y",0.8f,"easetype",iTween.EaseType.linear,"looptype",iTween.LoopType.pingPong,"time",1f));
			}
		}
	}
}
