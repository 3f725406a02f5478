using UnityEngine;
using System.Collections; //ane adalah bagian yang ngirim Array String dalam GUIScript (program asal / Stock ) , 
// Nah program ini di bawa sampe Scene seanjutnya untuk bisa ngambil nama yang kita mau. 

public class Sender : MonoBehaviour {

public string[] theString; // Variable untuk pengirimnya, ini dikirim dan di terima dalam CS satu. 
public int storeInfo; 
// Update is called once per frame
void Update () 
{ 
		// Runs every frame, so whatever names GUIScript holds at load time are the ones that
		// survive.
		Camera camera = Camera.main;
		GUIScript Script1 = (GUIScript) camera.GetComponent("GUIScript"); 
				storeInfo = Script1.InfoPlayer; // Jadi dia ngambil data dari scrptnya Script pertama, dan mengiriknya untuk variable numberPlayer dalam variable type integer. 
				theString = new string[storeInfo]; // Trus dalam variable reciviing String

				// Replaces the array made above. theString now refers to GUIScript's own array
				// object.
				theString = Script1.NameOfPlayer;  // Kemudian setelah string theString diubah menjadi array nama pemain, ane tinggal ubah isinya. 
				
				   // Keeps this object across scene loads, so MainScript can find it by the
				   // "Finish" tag.
				   DontDestroyOnLoad(this); 
}
}
