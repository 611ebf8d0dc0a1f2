/*
 * Holds only the boost flag, which the tests set to stop boosts spawning.
 */
using UnityEngine;

public class YounusMovement : MonoBehaviour {
    public bool isBoost;
}
