using UnityEngine;

public class AudioDont : MonoBehaviour {

	// Use this for initialization
	void Start () {
        // Survives scene loads, so its audio keeps playing across scenes.
        DontDestroyOnLoad(this.gameObject);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
