using UnityEngine;

public class Player : MonoBehaviour {
	
	
	GUIScript GUIMainScript; 
	
	public GUIStyle mySkin; 
	
	
	public string[] e;
	
	public string NamaPlayer;  
	
	bool Show; 
	
	
	// Use this for initialization
	void Start ()
	{
		GUIMainScript = (GUIScript)this.gameObject.GetComponent(typeof(GUIScript)); 
		// Trus yang diatas, Kita ambil variablenya, dalam GameObjectnya. 
		
	}
	
	void OnGUI () 
	{
		 
		 Show = GUIMainScript.Selector;  // sihir inilah yang bikin Variable Select. 
		if ( Show )
		{
			// e needs at least as many entries as NameOfPlayer, because Active indexes both. This
			// shows the entry from e, not the typed name.
			NamaPlayer = e[GUIMainScript.Active]; 
			GUI.Button(new Rect(0, 0, 500, 300), NamaPlayer, mySkin);
		}
	}
}
