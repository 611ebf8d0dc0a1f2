using UnityEngine;
using UnityEngine.SceneManagement;

public class ExitShop : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnExitClick()
    {
        // Saved before leaving; the scene is loaded by build index.
        PlayerPrefs.SetInt("started", 1);
        SceneManager.LoadScene(2);
    }
}
