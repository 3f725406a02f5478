using UnityEngine;

/// <summary>
/// Status line for the selection scene.
/// </summary>
public class Info : MonoBehaviour {
public GUIStyle myStyle; 

	string theString; 
	CamSmooth1 CamScript; 
	
	public Info()
	{
		theString = "No String"; 
	}
	
	// Use this for initialization
	void Start () {
		CamScript = (CamSmooth1)Camera.main.GetComponent(typeof(CamSmooth1)); 
	}
	
	void OnGUI () {
		// Draws the text chosen on the previous pass, since theString is updated below.
		GUI.Button(new Rect(0, 0, 300, 100), theString, myStyle); 
		
				// Runs on every OnGUI call, so it logs and pauses on each pass while only one
				// scene is in the build.
				if (Application.levelCount <= 1) // Kalo level count kurang dari sama dengan satu (1), Brarti dia bakal ngasih error, Yah kita masukkin dulu aja scene Maensnya agar jadi 2.
				{
					theString = "Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini : MainScene . Yang ada Di Folder Source"; 
					Debug.LogError("Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini : MainScene . Yang ada Di Folder Source"); 
					Debug.Break(); 
			    } 
		
				// SelectYourChar.OnGUI sets LookObject. Either branch here replaces any text set
				// by the check above.
				if ( CamScript.LookObject == null )
				{
					theString = "Hmm Kayaknya ada yang salah deh di Scriptnya, Coba lihat di Script SelectYourChar.js"; 
					Debug.LogError("Hmm Kayaknya ada yang salah deh di Scriptnya, Coba lihat di Script SelectYourChar.js"); 
					Debug.Break(); 
				}
				else 
				{
					theString = "Ini adalah Contoh dari SelectCharViaGUI, Agan Bisa Seleksi Object 'GameObject' dan lihat di Inspector Panel"; 
				}
	}
}
