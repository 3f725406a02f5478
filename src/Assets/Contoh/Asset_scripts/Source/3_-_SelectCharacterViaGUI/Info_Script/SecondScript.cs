using UnityEngine;

public class SecondScript : MonoBehaviour {

	public GameObject Benda;
	public PhysicMaterial physic; 
	// Use this for initialization
	void Start () 
	{
			// Expected to find the object SelectYourChar kept across the load.
			Benda = GameObject.FindWithTag("Object"); // Ini biar Dia Cari Object Yang ada di tag Object Saat masuk ke Scene ini. 
			
			CamSmooth2 camScript = (CamSmooth2)Camera.main.GetComponent(typeof(CamSmooth2)); 
			// CamScriptnya di kasih tag scriptnya, CamSmooth2. 
			
			camScript.LookObject = Benda.transform; // Objectnya di ambil berdasarkan Transform Objectnya di atas, Kalo kita Seleksi sesuatu.
			
			// Starts well above the origin, so the Rigidbody added next drops it in view of
			// CamSmooth2.
			Benda.transform.position = new Vector3(256, 20, 256); // Posisinya di buat di sini. 
			Benda.AddComponent(typeof(Rigidbody)); // Ini ane mau kasih physics biar menarik. 
			// Benda must already have a Collider, because GetComponent returns null otherwise.
			Benda.GetComponent<Collider>().sharedMaterial = physic; // Biar Licin , Di kasih Physic Material, Default. Biar Object Kepeleset. 
	}
	

	void OnGUI () 
	{
		if (GUI.Button(new Rect(Screen.width - 100, Screen.height - 50, 100, 50), "Try Again"))
			{
				// Benda survives loads, so it is destroyed here or the reloaded scene would have
				// it too. Destroy takes effect at the end of the frame, so the line after it can
				// still reach Benda.
				Application.LoadLevel("SelectCharViaGUI"); 
				Destroy(Benda);
				Benda.GetComponent<Collider>().sharedMaterial = null; 
			} 
	}
}
