using UnityEngine;

public class CamSmooth1 : MonoBehaviour {

public Transform LookObject; // Target yang akan di lihat
public float damping = 25; // efek goyangan
public float distance; // jarak antar tragetnya. 

/// <summary>
/// LateUpdate runs after every Update, so the target has already moved this frame before the camera
/// follows it.
/// </summary>
void LateUpdate() { 
	
		// stop function if object has not been assigned

		if (LookObject == null) return; 
		
		// The camera sits distance units behind the target along world -Z. A target at (0,0,0)
		// with distance 10 gives (0,0,-10).
		Vector3 camMove = LookObject.position - Vector3.forward * distance;
		
		// direction from last frame to new frame over

		transform.position = Vector3.Lerp( 
				transform.position, camMove, 
				damping * Time.deltaTime);
		
		// Lerp and Slerp clamp t at 1. At damping 25 and 0.02 s per frame, t is 0.5, so half the
		// gap closes each frame.
		transform.rotation = Quaternion.Slerp(transform.rotation, 
						Quaternion.LookRotation(LookObject.position - 
					                transform.position), 
						damping * Time.deltaTime);
}
}
