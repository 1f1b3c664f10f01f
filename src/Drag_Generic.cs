/*
 * Lets a sprite with a box collider be dragged with the mouse, then clamps it into its min and max
 * box on release. Press, move and release each raise an optional event. On press it stores the
 * start position in GameManager, hands this object to RotationManager, and uses the RoomDesign on
 * the object named Main to restore the last picked sprite's sorting order and raise this one.
 */
using UnityEngine;




[RequireComponent(typeof(BoxCollider))]

public class Drag_Generic : MonoBehaviour {

	
    public float max_x;
	public float min_x;

	public float max_y;
	public float min_y;






    public event System.Action ActionDownEvent;

	public event System.Action ActionMoveEvent;

	public event System.Action ActionUpEvent;

	

    private Vector3 screenPoint;

    private Vector3 offset;



	void OnMouseDown()

	{

		// The offset between the object and the cursor's world point keeps the grab point fixed
		// under the cursor while dragging.
		offset = gameObject.transform.position - Camera.main.ScreenToWorldPoint(new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z));

		

		if(ActionDownEvent != null)

		{

			ActionDownEvent();

		}

		

		GameManager.Instance.is_old_position = gameObject.transform.position;
		GameObject.Find ("RotationManager").GetComponent<RotationManager> ().obj = this.gameObject;
		// Puts the last picked sprite back to its saved order before this sprite's own order is
		// saved in its place, so only one sprite stays raised.
		if (GameObject.Find ("Main").GetComponent<RoomDesign> ().prevoiusgameobject != null) {
			GameObject.Find ("Main").GetComponent<RoomDesign> ().prevoiusgameobject.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrderpre;
		}
		GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrderpre = this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder;
		GameObject.Find ("Main").GetComponent<RoomDesign> ().prevoiusgameobject = this.gameObject;

		this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrder;
	}

	
	
	void OnMouseDrag()
	{
		
		
		Vector3 current_point = new Vector3(Input.mousePosition.x, Input.mousePosition.y, screenPoint.z);		
		Vector3 cursorPosition = Camera.main.ScreenToWorldPoint(current_point) + offset;

		transform.position = cursorPosition;		

		if(ActionMoveEvent != null)

		{

			ActionMoveEvent();

		}

		if (GameObject.Find ("Main").GetComponent<RoomDesign> ().prevoiusgameobject != null) {
			GameObject.Find ("Main").GetComponent<RoomDesign> ().prevoiusgameobject.GetComponent<SpriteRenderer>().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrderpre;
		}

		this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrder;
		// The second write wins, so while dragging the sprite sits at SortingOrder + 1.
		this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrder+1;

	}

	
	void OnMouseUp()

	{

		if(ActionUpEvent != null)

		{

			ActionUpEvent();

		}

		this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrderpre;
		this.gameObject.GetComponent<SpriteRenderer> ().sortingOrder = GameObject.Find ("Main").GetComponent<RoomDesign> ().SortingOrder;




		//Assigning values

		if (this.gameObject.transform.position.y > max_y) {
			
			// Clamping happens only on release, so the sprite can leave the box while dragged; it
			// also resets z to 0, so y = 5 with max_y = 3 becomes (x, 3, 0).
			this.gameObject.transform.position = new Vector3 (this.gameObject.transform.position.x, max_y, 0);
			
		}
		if (this.gameObject.transform.position.y < min_y) {
			
			this.gameObject.transform.position = new Vector3 (this.gameObject.transform.position.x, min_y, 0);
			
		}
		if (this.gameObject.transform.position.x > max_x) {
			
			this.gameObject.transform.position = new Vector3 (max_x, this.gameObject.transform.position.y, 0);
					
		}
		if (this.gameObject.transform.position.x < min_x) {
			
			this.gameObject.transform.position = new Vector3 (min_x, this.gameObject.transform.position.y, 0);
			
		}

	}

}
