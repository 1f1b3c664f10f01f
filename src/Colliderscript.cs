using UnityEngine;

public class Colliderscript : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	/// <summary>
	/// Plays the click on any trigger entry, but only deletes the other object when this object is
	/// the "dustbin".
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		GameObject.Find ("ButtonClick").GetComponent<AudioSource> ().Play ();
		if (this.gameObject.transform.name == "dustbin") {
			Destroy(other.gameObject);

		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
