using UnityEngine;
using System.Collections;
using System;

/// <summary>
/// Steps through every object tagged "Object", shows the current one's name, aims the main camera
/// at it, and carries the chosen one into "MainScene".
/// </summary>
public class SelectYourChar : MonoBehaviour {

	public float width; 
	public float height; 
	public GUIStyle ButtonStyle; 
	public GameObject[] theObject; 
	public string ObjectName; 
	GameObject RealObject; 
	int infoArray; 
	int number; 
	CamSmooth1 camScript; 
	bool canShowNext; 
	bool canShowPrev; 
	
	// Use this for initialization
	void Start () 
	{
		camScript = (CamSmooth1)Camera.main.GetComponent(typeof(CamSmooth1)); // Biar kita bisa akses ,
		theObject = GameObject.FindGameObjectsWithTag("Object"); // Ini biar Dia Cari Object Yang Satu Tag. 
		// Sets a target before the first OnGUI call. If no object has the tag, theObject is empty
		// and index 0 throws.
		RealObject = theObject[0]; // Ini biar pas masuk ke bagian next dia bisa tau besok yg dijalanin yang mana.
	}
	
	void OnGUI () 
		{ 
		GUI.BeginGroup (new Rect (0f, 0f, Screen.width, Screen.height));
		
			// The camera gets the object picked on the previous OnGUI call, because RealObject is
			// only updated two lines below.
			camScript.LookObject = RealObject.transform; // Ini supaya CamScriptnya bisa ngepek.. 
			
			// Kita kasih inputnya ke element yang kita mau liat.
			infoArray = theObject.Length; // Biar dia punya nilai berdasarkan panjang arraynya dalam theObject
			// SelectNext and SelectPrevious keep number within 0 to theObject.Length - 1.
			RealObject = theObject[number]; // berapa nomor? di besok nomortnya berdasarkan GUI.Button yang kita klik. otomatis ngerubah panjang arraynya. 
			ObjectName = RealObject.name; // Kita kasih namanya ObjectNamenya berdasarkan sama dg name yang ada di Object arraynya. 
			
			if (number == 0) // Ini Logikanya kalo si number 0, brrti gak bisa di klik prev, canShowPrev jadi false
				canShowPrev = false; 
					else 
				canShowPrev = true; 
			
			// Next is hidden only when number equals 3, whatever the object count. SelectNext
			// still wraps to 0 on its own.
			if (number == 3) // Ini kalo 3, brrti ga bisa di next. 
					canShowNext = false; 
					else 
					canShowNext = true; 
			
			
			
			GUI.Button(new Rect(Screen.width/2 - width, 0, width*2, height*2), ObjectName, ButtonStyle); // Ini juga biar di button dia akan ngambil nama sesuai dengan NameObjectnya.
			
				if (canShowNext == true)
						{
							if (GUI.Button(new Rect(Screen.width - width, Screen.height/2, width, height), "Next"))
									SelectNext();  // Ini buat kasih perintah nextnya.
						} 
				if (canShowPrev == true)
					
						{
							if (GUI.Button(new Rect(0, Screen.height / 2, width, height),"Previous"))
									SelectPrevious(); 
						}
			
			if (GUI.Button(new Rect(Screen.width/2 - width/2, Screen.height - height, width, height), "Select"))
					StartCoroutine ( DoThis() );  // Ini nunggu bentar sampai akhir frame
			
			
		GUI.EndGroup (); 
	}
	
	public void SelectNext() 
	{
				// With 4 objects, index 3 is the last. Clicking Next there sets number back to 0.
				if ( number < theObject.Length - 1 ) // Kalo Lenghtnya lbh kecil dari  / = 3 , berarti itu berarti pas di klik , itu brrti ( 3+1 = 4 )
						number ++;  // kalo kurang, brrti nomer Objectnya di tambah, kalo ga di clamp dl, nanti nilai dia kurang dari 0 / max. 
				else 
					{
						number = 0;  // kalo ga , brrti number di kasih dari nol lagi, kalo 0 + 1 = 1 , dst. 
					}
	}
	
	public void SelectPrevious()
	{
				// infoArray is the length read in OnGUI. With 4 objects, Previous from 0 goes to
				// 3.
				if (number <= 0 )  // Kalo nomor 0 atau kurang, Number akan di kasih inisialisasi yg gede, di bikin dia balik lagi ke 3
					number = infoArray - 1;  // INi ngecek angka berapa , trus kalo panjang arrraynya pas 1, brrti , di kasih dulu nilai 3 ,  -1 = 2 , jadi pas di prev jadi ke ( 2 )
				else 
					number -- ; 
	}
	
	/// <summary>
	/// The order matters: detach, remove the spin, keep the object across the load, then load. The
	/// Rotator is removed so the object stops spinning in the next scene.
	/// </summary>
	public IEnumerator DoThis()  // Biar kalo di  klik, besok sebelumnya dia masuk ke SEnd dulu
	{
			transform.DetachChildren(); // kalo udah keambil datanya, kita detach children, 
			Rotator targetScript = (Rotator)RealObject.GetComponent(typeof(Rotator)); 
			Destroy(targetScript); // Kita Destroy space script keputerannya, biar besok pas udh masuk Scene baru, dia gak muter.

			DontDestroyOnLoad(RealObject); // Biar dia gak di destroy.
        	// Waits until the frame ends, so the load starts after the GUI pass that ran Select
        	// has finished.
        	yield return new WaitForEndOfFrame();
			Application.LoadLevel("MainScene"); // Kita load Scene Selanjutnya
			
			// This runs after LoadLevel has been called. The object still exists because of
			// DontDestroyOnLoad.
			RealObject.transform.position = new Vector3(0, 0, 0); // Posisinya di Reset kembali ke 0,0,0
			RealObject.transform.rotation = Quaternion.identity;  // Rotasi Di Reset kembali ke Awal
	
	}
}
