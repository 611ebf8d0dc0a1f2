/*
 * Menu button handlers: Play removes the StartSound object and chooses a scene from a saved flag,
 * while the other buttons open store pages.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class GameStateChange : MonoBehaviour {

	// Use this for initialization
	void Awake () {
        
	}

    void Start()
    { 
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnPlayClick()
    {
        Destroy(GameObject.Find("StartSound"));
        
        // GetInt returns 0 for a missing key, so scene 4 loads until ExitShop saves "started" as
        // 1.
        if (PlayerPrefs.GetInt("started") == 0)
        {
            SceneManager.LoadScene(4);
        }
        else
        {
            SceneManager.LoadScene(3);
        }
    }

    public void OnRateClick()
    {
        Application.OpenURL("market://details?id=" + Application.identifier);
    }

    public void OnMoreGames()
    {
        Application.OpenURL("market://search?q=pub:" + Application.companyName);
    }
}
