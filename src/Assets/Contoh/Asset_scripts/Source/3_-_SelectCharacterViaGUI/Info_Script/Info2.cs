using UnityEngine;

public class Info2 : MonoBehaviour {

	public GUIStyle myStyle; 
	string theString; 
	SecondScript theScript; 
	
	public Info2()
	{
		theString = "No String"; 
	}
	
	// Use this for initialization
	void Start () {
		// Needs an object tagged "EditorOnly" that carries a SecondScript. GetComponent on a null
		// result throws.
		theScript = (SecondScript)GameObject.FindWithTag("EditorOnly").GetComponent(typeof(SecondScript)); 
	}
	
	void OnGUI () 
	{
		// Shows the text chosen on the previous pass.
		GUI.Button(new Rect(0, 0, Screen.width, 100), theString, myStyle); 
		
				// Checked on every pass, so while the build has one scene the error repeats.
				if (Application.levelCount <= 1) // Kalo level count kurang dari sama dengan satu (1), Brarti dia bakal ngasih error, Yah kita masukkin dulu aja scene Maensnya agar jadi 2.
				{
					theString = "Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini : MainScene . Yang ada Di Folder Source"; 
					Debug.LogError("Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini : MainScene . Yang ada Di Folder Source"); 
					Debug.Break(); 
			} 
			else 
			{
					theString = "Nah Inilah Hasilnya , Coba Drag Objectnya :D "; 
			}
		}
	}
