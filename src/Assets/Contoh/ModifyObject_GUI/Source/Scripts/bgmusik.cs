/*
 * Keeps one object alive across scene loads, destroying any later copy.
 */
using UnityEngine;

public class bgmusik : MonoBehaviour {
	
	static bgmusik instance;
	
	public static bgmusik GetInstance()
	{
		return instance;
	}
	
	public void Awake() 
	{
		if (instance != null && instance != this)
		{
			Destroy(gameObject); 
				// Return so the copy never replaces instance.
				return; 
		}
		
		instance = this;
	
		DontDestroyOnLoad(gameObject); 
	}
}
