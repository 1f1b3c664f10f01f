/*
 * Runs the title screen: Start calls DorbeVan.ShowAddBanner at the bottom-right position and sets
 * a 1.5 camera aspect. Play_btn plays a click and loads LoadingScene with SceneNumber 1. The other
 * two handlers play a click and open a fixed web address.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainScript : MonoBehaviour {

	// Use this for initialization
	void Start () {
        DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.BottomRight);
        Camera.main.aspect = (9f / 6f);
    }
	
	// Update is called once per frame
	void Update () {
		
	}
    void Play_btn()
    {
        GameObject.Find("ButtonClick").GetComponent<AudioSource>().Play();
        LoadingScene.SceneNumber = 1;
        SceneManager.LoadScene("LoadingScene");
    }
    void MoreGames()
    {
        GameObject.Find("click-3").GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en");
    }
    void RateUs()
    {
        GameObject.Find("click-3").GetComponent<AudioSource>().Play();
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.doll.house.decoration.games");
    }
}
