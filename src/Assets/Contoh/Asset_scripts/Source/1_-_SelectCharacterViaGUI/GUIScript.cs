using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// First choose 2, 3 or 4 players. Then type one name per player, stepping with NextPlayer and
/// PreviousPlayer. Ready loads scene index 1.
/// </summary>
[Serializable]
public class GUIScript : MonoBehaviour
{
	public int InfoPlayer;
	public string[] NameOfPlayer;
	bool CanShowGUI; 
	public bool Selector; 
	private string JustString; 
	public int Active; 
	string storeString;  // A string to see what a current String in array Active
	public float width;
	public float height;
	public float offSetX;
	public float offSetY;
	
// Use this for initialization
public GUIScript () 
{
	// Start sets CanShowGUI to true again, so both paths leave the count buttons visible at first.
	CanShowGUI = true; 
	JustString = "Ketik Nama Kamu"; 
}

public void Start()
{
		CanShowGUI = true;
}


void  OnGUI(){
		GUI.BeginGroup (new Rect (0f, 0f, Screen.width, Screen.height));
		if (CanShowGUI == true)
		{
				if (GUI.Button (new Rect (Screen.width / 2 - offSetX, Screen.height / 2 - offSetY, width, height), "2 Player")) 
			   	{
					Selector = true; 
					InfoPlayer = 2; 
					// The array length always equals InfoPlayer. Entries stay null, and show the
					// placeholder text, until a name is typed.
					NameOfPlayer = new string[2];  // A arrays logger that can store your Name
					Debug.Log("String punya " + NameOfPlayer.Length + " buah"); 
					CanShowGUI = false; 
				} 
				if (GUI.Button (new Rect (Screen.width / 2 - offSetX + width, Screen.height / 2 - offSetY, width, height), "3 Player")) 
				{
					Selector = true; 
					InfoPlayer = 3; 
					NameOfPlayer = new string[3];
					Debug.Log("String punya " + NameOfPlayer.Length + " buah"); 
					CanShowGUI = false; 
				} 
				if (GUI.Button (new Rect (Screen.width / 2 - offSetX + width*2, Screen.height / 2 - offSetY, width, height), "4 Player")) 
				{
					Selector = true; 
					InfoPlayer = 4; 
					NameOfPlayer = new string[4];
					Debug.Log("String punya " + NameOfPlayer.Length + " buah"); 
					CanShowGUI = false; 
				} 
		}
		// Once a count is picked, the count buttons disappear and NextPlayer takes the same spot.
		if (Selector == true)
		{		
			if (GUI.Button (new Rect (Screen.width / 2 - offSetX, Screen.height / 2 - offSetY, width, height), "NextPlayer")) 
			{
				Active += 1; 
				Debug.Log( Active ); 

					// With 3 players, Active runs 0, 1, 2, 0.
					if (Active > NameOfPlayer.Length - 1)
						Active = 0; 

				// The clamp also catches a negative Active, since Active is public and can be set
				// from the Inspector.
				Active = Mathf.Clamp(Active, 0, NameOfPlayer.Length - 1 ); // Untuk membatasi nilai Nextplayer biar gak brenti sm maks length  ( yang bikin game crash jika di klik ).
				storeString = NameOfPlayer[Active];  // Untuk ini, Nama akan di simpan dalam string variable Storestring, supaya kita dapat mengambil nama tersebut dan mengisinya di text felid command
						if (storeString != null)
							JustString = storeString;  // lalu di overwrite jadi  string khusus itu, supaya kita dpt mengatur antrian text felid dengan betul
					else 
							JustString = "Ketik Nama Kamu"; // kalo gak ada nama di array, maka text felid akan mengisinya dengan string ini. 
			} 
			if (GUI.Button (new Rect (Screen.width / 2 - offSetX*2, Screen.height / 2 - offSetY, width, height), "PreviousPlayer")) 
			{
				Active -= 1; 
				Debug.Log( Active ); 
				if (Active < 0)
					Active = NameOfPlayer.Length - 1; 

				storeString = NameOfPlayer[Active]; 
					if (storeString != null)
							JustString = storeString; 
						else 
							JustString = "Ketik Nama Kamu"; 
			} 
				// The field takes at most 30 characters. Its value is written back to the current
				// slot on every pass, so each slot keeps its own name when you switch.
				JustString = GUI.TextField (new Rect (Screen.width / 2, Screen.height / 2, 200, 30), JustString, 30); 
				NameOfPlayer[Active] = JustString;   // Ini yg pertama kali di lakuin dan harus di perhatiin, bikin sampe disini, akan ngecek nama selanjutnya dan menyimpannya dalam array yang kita miliki punya. 
				// offSetX*-2 places Ready to the right of the text field.
				if (GUI.Button (new Rect (Screen.width / 2 - offSetX*-2, Screen.height / 2 - offSetY, width, height), "Ready")) 
			  	StartCoroutine (DoThis());
				
				
		}
		
		GUI.EndGroup (); 
}

public IEnumerator DoThis()
{
		yield return new WaitForEndOfFrame();
		// Index 1 has to be in the build settings, which Keterangan1 and Info check.
		Application.LoadLevel(1); 
}
}
