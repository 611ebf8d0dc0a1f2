using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DestroyMe : MonoBehaviour {

	// Use this for initialization
	void Start () {
        if (gameObject.active)
        {
            StartCoroutine(Tabah());
        }
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    IEnumerator Tabah()
    {
        // WaitForSeconds uses scaled time, so this stalls while timeScale is 0.
        yield return new WaitForSeconds(1);
        Destroy(gameObject);
    }
}
