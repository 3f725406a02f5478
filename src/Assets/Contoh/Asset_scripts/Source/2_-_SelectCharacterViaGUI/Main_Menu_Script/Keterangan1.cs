using UnityEngine;

/// <summary>
/// Shows help text. Pauses the editor when the build holds only one scene, because GUIScript then
/// has no index 1 to load.
/// </summary>
public class Keterangan1 : MonoBehaviour {

	public GUIStyle myStyle; 

	string Ket; 

	public Keterangan1 ( )
	{
		Ket = "No String"; 
	}
	
	// Use this for initialization
	void Start ()
	{
	

			if (Application.levelCount <= 1) // Kalo level count kurang dari sama dengan satu (1), Brarti dia bakal ngasih error, Yah kita masukkin dulu aja scene Maensnya agar jadi 2.
			{
				Ket = "Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini >>> ExampleScene > Source > Play"; 
				Debug.LogError("Level Selanjutnya belum di masukkin nih. Coba Masukkin dulu ke Build settingnya. Coba Tekan Ctrl+Shift+B Trus Masukkin Scene ini >>> ExampleScene > Source > Play"); 
				// Pauses the editor player so the message can be read.
				Debug.Break(); 
			}
			else // kalo kagak akan di kasih tulisan kayk gini. 
			{
				Ket = "Ok, Ini Adalah ExampleScene Pembuatan Nama, Disini ane kasih Contoh supaya di Scene Selanjutnya kita punya Object sesuai nama yang udah kita Input disini"; 
			}	
	
	}
	
	void OnGUI () 
	{
			GUI.Button(new Rect(550, 0, 300, 300), Ket, myStyle); 
	}
}
