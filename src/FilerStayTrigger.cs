/*
 * Fills one of five UI bars each time an object named f1 to f5 enters this trigger. Once all five
 * bars are full, it plays a success sound, moves scene objects with iTween and reveals the
 * next-scene button. Only a GameObject named filcol reacts, and it plays the rub sound on every
 * entry, whatever entered.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
public class FilerStayTrigger : MonoBehaviour {

    public Image bar1;
    public Image bar2;
    public Image bar3;
    public Image bar4;
    public Image bar5;
    /// <summary>
    /// Number of bars that have reached full; the finish sequence runs when it equals 5.
    /// </summary>
    int count = 0;
    /// <summary>
    /// Needs at least five elements, because indices 0 to 4 are all hidden at the finish.
    /// </summary>
    public GameObject[] Array;
    // Use this for initialization
    void Start() {

    }

    // Update is called once per frame
    void Update() {

    }

    /// <summary>
    /// Unity runs an IEnumerator OnTriggerEnter as a coroutine, which lets the finish sequence wait
    /// one second between its steps.
    /// </summary>
    IEnumerator OnTriggerEnter(Collider other)
    {
        if (this.gameObject.transform.name == "filcol")
        {
			GameObject.Find("rub").GetComponent<AudioSource>().Play();
            if (other.gameObject.transform.name == "f1")
            {
                // Each entry adds 0.1 to the fill, and Image.fillAmount stays within 0 to 1. Once
                // the fill reads exactly 1, the entering object's collider is turned off so it can
                // no longer trigger this bar, which lets each bar add to count only once.
                bar1.fillAmount = bar1.fillAmount + 0.1f;
                if (bar1.fillAmount == 1)
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled=false;
                    count += 1;
                }
            }
            if (other.gameObject.transform.name == "f2")
            {
                bar2.fillAmount = bar2.fillAmount + 0.1f;
                if (bar2.fillAmount == 1)
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    count += 1;
                }

            }
            if (other.gameObject.transform.name == "f3")
            {
                bar3.fillAmount = bar3.fillAmount + 0.1f;
                if (bar3.fillAmount == 1)
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    count += 1;
                }

            }
            if (other.gameObject.transform.name == "f4")
            {
                bar4.fillAmount = bar4.fillAmount + 0.1f;
                if (bar4.fillAmount == 1)
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    count += 1;
                }

            }
            if (other.gameObject.transform.name == "f5")
            {
                bar5.fillAmount = bar5.fillAmount + 0.1f;
                if (bar5.fillAmount == 1)
                {
                    other.gameObject.GetComponent<BoxCollider>().enabled = false;
                    count += 1;
                }

            }

            // Reached only when all five bars have added to count; the objects looked up by name
            // below must exist in the scene for these calls to work.
            if (count ==5)
            {
                
                GameObject.Find("rub").GetComponent<AudioSource>().Stop();
                iTween.MoveTo(GameObject.Find("Afiler"), iTween.Hash("x",11.94f ,"y", -0.36f, "easetype", iTween.EaseType.linear,"islocal",true,  "time", 1.0f));
                GameObject.Find("Great job").GetComponent<AudioSource>().Play();
                for (int ii = 0; ii <= 4; ii++)
                {
                    Array[ii].SetActive(false);
                }
                // Resumes one second after the success sound, then moves the hand and starts the
                // pulsing next-scene button.
                yield return new WaitForSeconds(1);

                //move on to the next scene's button
                iTween.MoveTo(GameObject.Find("HAND"), iTween.Hash("y", -0.88f, "easetype", iTween.EaseType.linear, "islocal", true));
                iTween.MoveTo(GameObject.Find("NextS"), iTween.Hash("X", 4.19f,"Y",1.52f, "easetype", iTween.EaseType.linear, "islocal", true ,"time", 1.0f));
                iTween.ScaleTo(GameObject.Find("NextS"), iTween.Hash("x", 0.5f, "y", 0.5f, "easetype", iTween.EaseType.linear, "looptype", iTween.LoopType.pingPong, "time", 1.0f));
            }
        }
    }

}
