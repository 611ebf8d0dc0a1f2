using UnityEngine;

public class Awakening : MonoBehaviour {
    public GameObject hath;
    public GameObject startPanel;
	// Use this for initialization
	void Awake () {
        // Paused from the first frame; only OnClickStart restores time.
        Time.timeScale = 0;
	}
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    public void OnClickStart()
    {
        Time.timeScale = 1;
        Destroy(hath);
        startPanel.SetActive(false);
    }
    
}
