using UnityEngine;

public class dmt_bgm : MonoBehaviour {

	// Use this for initialization
	void Start () {
		Application.LoadLevel("DMT main menu");
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	/// <summary>
	/// Awake keeps this object alive, then Start loads "DMT main menu" straight away.
	/// </summary>
	void Awake() {
        DontDestroyOnLoad(this);
    }
}
