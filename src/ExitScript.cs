using UnityEngine;

public class ExitScript : MonoBehaviour {
    public GameObject ExitPanel;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnYesClick()
    {
        // Has no effect in the Unity editor; only builds quit.
        Application.Quit();
    }
    public void OnNoClick()
    {
        ExitPanel.SetActive(false);
    }
}
