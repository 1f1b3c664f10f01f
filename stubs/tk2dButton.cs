// Stand-in for 2D Toolkit's tk2dButton (not served by any registry): a small working replacement.
// Clicked while enabled, it sends messageName to targetObject; disabled, a click does nothing.
using UnityEngine;

public class tk2dButton : MonoBehaviour
{
    public GameObject targetObject;
    public string messageName = "";

    public void Click()
    {
        if (enabled && targetObject != null && messageName != "") targetObject.SendMessage(messageName);
    }
}
