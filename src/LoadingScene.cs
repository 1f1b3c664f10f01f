using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The loading scene: every scene sets SceneNumber, a build index, before it loads this one.
/// </summary>
public class LoadingScene : MonoBehaviour {

	public static int SceneNumber;

	void Start () {
		SceneManager.LoadScene(SceneNumber);
	}
}
