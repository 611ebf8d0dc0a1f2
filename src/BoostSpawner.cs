/*
 * When something enters this object's 2D trigger and the player's movement is not boosting, it may
 * spawn a boost at boostPoint. Start caches the Player-tagged object's movement component, and the
 * trigger relies on that cache.
 */
using UnityEngine;

public class BoostSpawner : MonoBehaviour {
    public GameObject boost, boostPoint;
    public YounusMovement movement;
    public GameObject nawaz;
	// Use this for initialization
	void Start () {
        nawaz = GameObject.FindGameObjectWithTag("Player");
        this.movement = nawaz.GetComponent<YounusMovement>();
        
	}
	
	// Update is called once per frame
	void Update () {
		
	}

    void OnTriggerEnter2D(Collider2D col)
    {
        print("boodt");
        if (!movement.isBoost)
        {
            // The int overload excludes the max, so this yields 1 to 6 and matching 2 gives a
            // one-in-six spawn chance.
            int randInt = Random.Range(1, 7);
            print(randInt);
            if (randInt == 2)
            {
                Instantiate(boost, boostPoint.transform.position, Quaternion.identity);
            }
        }
    }
}
