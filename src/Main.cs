using UnityEngine;

/// <summary>
/// Empty behaviour; attaching it adds no logic at runtime.
/// </summary>
public class Main : MonoBehaviour
{

    // Use this for initialization
    void Start()
    {

    }

    // Update is called once per frame
    void Update()
    {

    }
}
