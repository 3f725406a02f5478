using UnityEngine;

public class Keterangan2 : MonoBehaviour {

	public GUIStyle Style; 
	string theString; 
	
	public Keterangan2 ()
	{
		theString = "No String";
	}
	
	// Use this for initialization
	void Start () 
	{
			// Reads the static set in MainScript.Start. Unity runs Start calls across scripts in
			// no fixed order unless execution order is set.
			if (MainScript.obj == null ) // Kalo Misalkan gak ada, Ya kita pencet Play lagi aja, 
			{
				theString = "Oops Ada yang salah nih, Coba Ulang Lagi ke Scene Sebelumnya"; 
				Debug.LogError("Oops Ada yang salah nih, Coba Ulang Lagi ke Scene Sebelumnya"); 
				Debug.Break(); 
			} 
			else 
			{
				theString = "Sipp Berhasil Deh, Coba Lihat di Hierarchy Panel"; 
			}
	}
	
	void OnGUI ( ) 
	{
		GUI.Button (new Rect( Screen.width/2*0.7f, Screen.height/2, 500, 500), theString, Style); 
	}
}
