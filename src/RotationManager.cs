/*
 * Drives two sets of controls. Dragging around object_to_be_rotated spins it like a wheel:
 * RotateThis turns the drag into a per-frame angle that keeps coasting and slowing after release,
 * CountRotations counts clockwise laps and locks dragging for 22 seconds once the allowed laps are
 * used up, and PlaySound ticks every quarter turn, all through glPrFltDeltaRotation. The public
 * button handlers move, stretch, scale, rotate and delete obj, and leave it unchanged while it is
 * null; held rotate buttons are applied in Update.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;



public class RotationManager : MonoBehaviour
{
    // the gameobject to spin
    public GameObject object_to_be_rotated;

    //this is not an exact speed rather it is the limit speed
    //if your finger moves too fast, the rotation per frame is capped at this value
    public float glPlFltDeltaLimit;

    //this variable is how much for you do you want the wheel to be stopped after you take off your finger
    public float glPlFltDeltaReduce;

    //this is how many times you want y our wheel to rotate before it stops moving
    //set it to 0 if no rotations required
    public int glPlIntLapsBeforeStopping;

    /// <summary>
    /// Played through the AudioSource on this same GameObject, which must have one.
    /// </summary>
    public AudioClip glPlSpinSound;

    /// <summary>
    /// Degrees to turn this frame, signed, positive when the pointer moves clockwise around the
    /// object; RotateThis sets it, CountRotations and PlaySound read it.
    /// </summary>
    private float glPrFltDeltaRotation;
    private float glPrFltPreviousRotation;
    private float glPrFltCurrentRotation;
    private int glPrIntCurrentLaps;
    private float glPrFloatRotation;
    private float glPrFltQuarterRotation;
    private bool boolCountRotations;

    /// <summary>
    /// Gates only the drag branches of RotateThis; while it is false the object keeps coasting and
    /// slowing as if released, even with the button held.
    /// </summary>
    public bool glPlBoolCanRotate
    {
        get;
        set;
    }

    // Use this for initialization
    void Start()
    {
        glPrIntCurrentLaps = glPlIntLapsBeforeStopping;
        glPrFloatRotation = 0;
        glPlBoolCanRotate = true;
        boolCountRotations = true;

    }

    void Update()
    {
        if (object_to_be_rotated != null)
        {
            RotateThis();
            CountRotations();
        }
        // Holding a rotate button grows its own angle at RotateSpeed (8) degrees per second, turns
        // the item to it and shrinks the opposite one by the same amount. Because rotate_360_down
        // sets RotateRight to -RotateLeft, both stay mirror images and the two buttons continue from
        // the same orientation.
        if (isRotateRight == true)
        {
            RotateRight += Time.deltaTime * RotateSpeed;
            RotateLeft -=Time.deltaTime * RotateSpeed;
            if (obj != null) obj.transform.rotation = Quaternion.Euler(0, 0, -RotateRight);
        }
        if (isRotateLeft == true)
        {
            RotateLeft += Time.deltaTime * RotateSpeed;
            RotateRight -= Time.deltaTime * RotateSpeed;
            if (obj != null) obj.transform.rotation = Quaternion.Euler(0, 0, RotateLeft);
        }
    }

    void CountRotations()
    {
        if (boolCountRotations == true)
        {
            // Mathf.Sign returns 1 for zero and positive values, so only clockwise turning adds to
            // the lap total, and counterclockwise turning neither adds nor subtracts.
            if (Mathf.Sign(glPrFltDeltaRotation) == 1)
            {
                glPrFloatRotation = glPrFloatRotation + glPrFltDeltaRotation;


            }

            // Example with glPlIntLapsBeforeStopping = 2: after 360 clockwise degrees the count
            // drops to 1, after the next 360 it reaches 0, dragging is locked and
            // EnableSpinForever unlocks it 22 seconds later. A setting of 0 locks on the first
            // lap, because the test is less than or equal.
            if (glPrFloatRotation >= 360)
            {
                glPrFloatRotation = glPrFloatRotation - 360;
                glPrIntCurrentLaps--;
                if (glPrIntCurrentLaps <= 0)
                {
                    glPlBoolCanRotate = false;

                    StartCoroutine(EnableSpinForever(22));

                }

            }

        }

    }

    void RotateThis()
    {
        // On the first frame of a press the coasting stops and the pointer angle becomes the
        // starting point of the drag.
        if (Input.GetMouseButtonDown(0)
            && glPlBoolCanRotate == true
          )
        {

            glPrFltDeltaRotation = 0;
            glPrFltPreviousRotation =
                angleBetweenPoints(object_to_be_rotated.transform.position,
                Camera.main.ScreenToWorldPoint(Input.mousePosition));

        }

        else if (Input.GetMouseButton(0)
            && glPlBoolCanRotate == true)
        {
            glPrFltCurrentRotation =
                angleBetweenPoints(object_to_be_rotated.transform.position,
                Camera.main.ScreenToWorldPoint(Input.mousePosition));

            // DeltaAngle gives the shortest signed difference, previous minus current, so a
            // clockwise drag is positive and a step from 359 to 1 degree gives -2 rather than 358.
            glPrFltDeltaRotation =
                Mathf.DeltaAngle(glPrFltCurrentRotation, glPrFltPreviousRotation);

            //This determines how fast you are moving your finger (put your finger idle on the wheel to see the meaning)
            if ((Mathf.Abs(glPrFltDeltaRotation)) > glPlFltDeltaLimit)
            {
                // Example with a limit of 10: a delta of -25 becomes -10, keeping its sign.
                glPrFltDeltaRotation = glPlFltDeltaLimit * Mathf.Sign(glPrFltDeltaRotation);
            }

            glPrFltPreviousRotation = glPrFltCurrentRotation;


            // Turns about the -z axis, which looks clockwise to a camera facing +z, so the object
            // follows the pointer.
            object_to_be_rotated.transform.Rotate(Vector3.back * Time.deltaTime,
                glPrFltDeltaRotation);

        }

        else
        {

            object_to_be_rotated.transform.Rotate(Vector3.back * Time.deltaTime,
                glPrFltDeltaRotation);

            // Lerp moves the speed a fraction glPlFltDeltaReduce * Time.deltaTime of the way to
            // zero each frame; with 2 and 0.02 seconds that is 4 percent, so 10 degrees becomes
            // 9.6. Lerp clamps that fraction to 1, so a large value stops the object at once.
            glPrFltDeltaRotation = Mathf.Lerp(glPrFltDeltaRotation,
                0, glPlFltDeltaReduce * Time.deltaTime);




        }
        PlaySound();

    }

    // gives the angle of the line between two points, measured from the right direction
    float angleBetweenPoints(Vector2 v2Position1, Vector2 v2Position2)
    {
        //get direction
        Vector2 v2Direction = v2Position2 - v2Position1;

        //reference vector pointed to the right of game
        Vector2 v2Reference = new Vector2(1,0);
        float fltAngleOfSplit = Vector2.Angle(v2Direction, v2Reference);

        // The cross product's z is minus the direction's y, so it is positive below the object,
        // and those angles are mirrored into 180 to 360. Example: straight down gives
        // Vector2.Angle 90 and returns 270, while straight up returns 90.
        if ((Vector3.Cross(v2Direction, v2Reference)).z > 0)
        {
            fltAngleOfSplit = 360 - fltAngleOfSplit;
        }

        return fltAngleOfSplit;
    }

    /// <summary>
    /// Unlocks dragging after the wait and switches lap counting off, so this component does not
    /// lock again.
    /// </summary>
    IEnumerator EnableSpinForever(int intWaitSeconds)
    {
        yield return new WaitForSeconds(intWaitSeconds);
        glPlBoolCanRotate = true;
        boolCountRotations = false;
    }

    void PlaySound()
    {
        glPrFltQuarterRotation =
            glPrFltQuarterRotation + Mathf.Abs(glPrFltDeltaRotation);

        // Counts total turning in quarter turns of 90 degrees, keeps only the remainder and plays
        // the spin sound at each quarter turn.
        if (glPrFltQuarterRotation >= 90)
        {
            glPrFltQuarterRotation = glPrFltQuarterRotation - 90;
            GetComponent<AudioSource>().PlayOneShot(glPlSpinSound);
        }
    }




    public void zoom_in()
    {
        // x and y change together by 0.1 and z is reset to 1; the limit is checked before the
        // step, so x can end up to 0.1 past it, and zoom_out mirrors this at 0.5.
        if (object_to_be_rotated.transform.localScale.x < 2f)
        {
            object_to_be_rotated.transform.localScale = new Vector3(object_to_be_rotated.transform.localScale.x + 0.1f, object_to_be_rotated.transform.localScale.y + 0.1f, 1);
        }
    }
    public void zoom_out()
    {
        if (object_to_be_rotated.transform.localScale.x > 0.5f)
        {
            object_to_be_rotated.transform.localScale = new Vector3(object_to_be_rotated.transform.localScale.x - 0.1f, object_to_be_rotated.transform.localScale.y - 0.1f, 1);
        }
    }

    /// <summary>
    /// The item the button handlers act on; every handler that reads it checks it for null first.
    /// </summary>
    public GameObject obj;
    /// <summary>
    /// Angles in degrees for the held rotate buttons: right is applied as -RotateRight about z,
    /// left as +RotateLeft.
    /// </summary>
    float RotateRight = 0;
    float RotateLeft = 0;
    float stretch = 0;
    bool isRotateLeft = false;
    bool isRotateRight = false;
    GameObject StoreRotatoin;
	float RotateSpeed = 8f;
	/// <summary>
	/// Angle for the next rotate_360_down press; it grows by 45 per press, giving 45, 90, 135 and
	/// so on, without wrapping, which Quaternion.Euler accepts.
	/// </summary>
	float Rotate360 = 45f;
	private float ScaleIncreasDecresedSpeed = 0.1f;

    public void MoveDown()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            // Steps down by 0.2 per press; once y is at or below -0.7, the next press jumps
            // straight to -2.06. Example: -0.6 goes to -0.8, and the press after that goes to
            // -2.06. Both branches reset z to 0, and MoveUp mirrors this with 0.7 and 2.27.
            if (obj.transform.position.y <= -0.7f)
            {
                obj.transform.position = new Vector3(obj.transform.position.x, -2.06f, 0);
            }
            else
            {
                obj.transform.position = new Vector3(obj.transform.position.x, obj.transform.position.y - 0.2f, 0);
            }
        }
    }
    
    public void MoveUp()
    {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            if (obj.transform.position.y >= 0.7f)
            {
                obj.transform.position = new Vector3(obj.transform.position.x, 2.27f, 0);
            }
            else
            {
                obj.transform.position = new Vector3(obj.transform.position.x, obj.transform.position.y + 0.2f, 0);
            }
        }
    }


    public void Compress()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            // Narrows only x and resets y and z to 1, so a uniform scale from SceleIncrease or
            // SceleDown is lost; the test comes first, so x can drop to about 0.1.
            if (obj.transform.localScale.x >= 0.2f)
            {
                obj.transform.localScale = new Vector3(obj.transform.localScale.x - 0.1f, 1, 1);
            }
        }
    }

    public void Stretch()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            if (obj.transform.localScale.x <= 2.25f)
            {
                obj.transform.localScale = new Vector3(obj.transform.localScale.x + 0.1f, 1, 1);
            }
        }
    }

    public void rotate_right()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        { 
            isRotateRight = true;
            // Applies the stored angle at once, before Update starts adding to it.
            obj.transform.rotation = Quaternion.Euler(0, 0, -RotateRight);
        }
    }
    public void rotate_rightUp()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        isRotateRight = false;
    }
    public void rotate_left()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            isRotateLeft = true;
            obj.transform.rotation = Quaternion.Euler(0, 0, RotateLeft);
        }
    }
    public void rotate_leftUp()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        isRotateLeft = false;
    }
    public void SceleDown()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            // If any axis is at or below 0.25, all three are set to 0.25, so a stretched item
            // becomes uniform. Example: (0.3, 1, 1) steps to (0.2, 0.9, 0.9) and is then clamped
            // to (0.25, 0.25, 0.25). SceleIncrease mirrors this with 3.5.
            if (obj.transform.localScale.x <= 0.25f || obj.transform.localScale.y <= 0.25f || obj.transform.localScale.z <= 0.25f)
            {
                obj.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
            }
            else
            {
                obj.transform.localScale = new Vector3(obj.transform.localScale.x - ScaleIncreasDecresedSpeed, obj.transform.localScale.y - ScaleIncreasDecresedSpeed, obj.transform.localScale.z- ScaleIncreasDecresedSpeed);
                if (obj.transform.localScale.x <= 0.25f || obj.transform.localScale.y <= 0.25f || obj.transform.localScale.z <= 0.25f)
                {
                    obj.transform.localScale = new Vector3(0.25f, 0.25f, 0.25f);
                }
            }
        }
    }
    public void SceleDownUp()
    {
    }
    public void SceleIncrease()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            if (obj.transform.localScale.x >= 3.5f || obj.transform.localScale.y >= 3.5f || obj.transform.localScale.z >= 3.5f)
            {
                obj.transform.localScale = new Vector3(3.5f, 3.5f, 3.5f);
            }
            else
            {
                obj.transform.localScale = new Vector3(obj.transform.localScale.x + ScaleIncreasDecresedSpeed, obj.transform.localScale.y + ScaleIncreasDecresedSpeed, obj.transform.localScale.z + ScaleIncreasDecresedSpeed);
                if (obj.transform.localScale.x >= 3.5f || obj.transform.localScale.y >= 3.5f || obj.transform.localScale.z >= 3.5f)
                {
                    obj.transform.localScale = new Vector3(3.5f, 3.5f, 3.5f);
                }
            }
        }
    }
    public void SceleIncreaseUp() {
    }
    public  void Delbtn()
    {
		GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            // The object goes away 0.2 seconds later; until then obj still refers to it and the
            // other handlers keep acting on it.
            Destroy(obj, 0.2f);
        }
    }

    public void rotate_360_down()
    { GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        if (obj != null)
        {
            obj.transform.rotation = Quaternion.Euler(0, 0, Rotate360);
			RotateLeft = Rotate360;
			RotateRight = -Rotate360;
			Rotate360 += 45f;

        }


    }
    


}
