using UnityEngine;

/// <summary>
/// Drags a spa tool with the pointer, keeping the point where it was grabbed.
/// </summary>
public class HandSpaDrag : MonoBehaviour {

	private Vector3 offset;

	void OnMouseDown()
	{
		offset = transform.position - Camera.main.ScreenToWorldPoint(Input.mousePosition);
	}

	void OnMouseDrag()
	{
		transform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition) + offset;
	}
}
