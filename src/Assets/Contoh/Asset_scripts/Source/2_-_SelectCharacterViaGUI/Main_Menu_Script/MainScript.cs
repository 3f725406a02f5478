using UnityEngine;

/// <summary>
/// Picks up the names carried on the "Finish"-tagged object and creates one empty GameObject named
/// after each entry.
/// </summary>
public class MainScript : MonoBehaviour {
	string[] storeName; 
	static public GameObject obj; 
	
	// Use this for initialization
	void Start () 
	{
			obj = GameObject.FindWithTag("Finish");  // Nyari Object di Scene yang bertulisan Finish
			// Throws if no object has the "Finish" tag, because obj is then null.
			Sender theNameGetter = (Sender)obj.GetComponent(typeof(Sender)); // dan di Invisible kan ( ngebawa )  
			storeName = theNameGetter.theString;  // Simpan kiriman dari CS sebelunya dalam array Store Name. 
			
			for (int i = 0; i < storeName.Length; i++) 
			{
				new GameObject(storeName[i]);    // Buatin Objectnya
			}
			
			// The carrier is removed once the names are read. storeName still refers to the same
			// array.
			Destroy(GameObject.FindWithTag("Finish"));  // Kalo udah, kita destroy yg penerima.
				// Soalnya kalo kita bawa2 Object dari Scene ke Scene, Unity kagak mengaplikasikan Inspector. 
	}
	
	void Update () 
	{
		
	}
}
