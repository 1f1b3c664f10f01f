/*
 * Covers a rectangle with msk_1 copies and swaps sprites on tagged objects. Start reads the two
 * corner positions and fills the area, and OnTriggerEnter gives any collider tagged Tag_String the
 * sprite sp, which sprite_pass copies from NailPaint.sp1.
 */
using UnityEngine;

public class Mask_Script : MonoBehaviour {
    public GameObject start_point;
    public GameObject end_point;
    Vector3 start_axis, end_axis;
    bool ch;
    public string Tag_String = string.Empty;
    public GameObject clone_obj, scrpt_obj;
    public Sprite sp;
    int count;
    // Use this for initialization
    void Start()
    {

        start_axis = start_point.transform.position;
        end_axis = end_point.transform.position;
        instantiate_fun();
    }
    private void OnTriggerEnter(Collider col)
    {
        print("i am in asdasd `12 out");
        if (col.gameObject.tag == Tag_String)
        {
            print("i am in asdasd `12 in");
            col.gameObject.GetComponent<SpriteRenderer>().sprite = sp;
        }
    }
    public void  instantiate_fun()
    {
        // Rows step down and columns step right by 0.15 while strictly inside the bounds. Start
        // (0, 0) and end (0.4, -0.2) give rows 0 and -0.15 and columns 0, 0.15 and 0.3, six copies
        // under clone_obj.
        for (float i = start_axis.y; i > end_axis.y; i -= 0.15f)
        {
            for (float j = start_axis.x; j < end_axis.x; j += 0.15f)
            {
                GameObject mask_obj = Instantiate(Resources.Load("msk_1"), new Vector3(j, i, 0), Quaternion.identity) as GameObject;
                mask_obj.gameObject.transform.parent = clone_obj.transform;
            }
        }
    }
    public void sprite_pass()
    {
        sp = scrpt_obj.GetComponent<NailPaint>().sp1;
        print("i am in asdasd `12 in" + sp);
    }
}
