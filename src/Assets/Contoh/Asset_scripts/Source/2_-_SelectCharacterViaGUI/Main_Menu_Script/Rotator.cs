using UnityEngine;

public class Rotator : MonoBehaviour {

public Vector3 speed; 

// Update is called once per frame
void Update () {
	// Rotates by speed degrees each frame, so the spin rate depends on the frame rate.
	transform.Rotate(speed); 
}
}
