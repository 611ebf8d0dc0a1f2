using UnityEngine;

public class ChangeMusic : MonoBehaviour {
    public GameObject audioObj;
    public AudioSource source;
	// Use this for initialization
	void Awake () {
        // Kept across scene loads; audioObj is looked up once, in Start.
        DontDestroyOnLoad(this.gameObject);
	}
	
	void Start () {
        audioObj = GameObject.FindGameObjectWithTag("Music");
	}

	// Update is called once per frame
	void Update () {
		
	}
}
