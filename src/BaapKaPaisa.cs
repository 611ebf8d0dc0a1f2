using UnityEngine;

public class BaapKaPaisa : MonoBehaviour {
    public AudioSource source;
	// Use this for initialization
	void Awake () {
        // Started in Awake, before this object's Start runs.
        source.Play();
	}
	
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
