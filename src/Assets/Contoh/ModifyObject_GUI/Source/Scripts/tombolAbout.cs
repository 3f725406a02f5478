/*
 * Button on a GUITexture that swaps Tnormal and Tkena on mouse hover and, on a click or a tap,
 * plays Tsuara and loads the "DMT main menu_about" scene.
 */
using UnityEngine;

public class tombolAbout : MonoBehaviour
	{

		public Texture2D Tnormal;
		public Texture2D Tkena;
		public AudioSource Tsuara;
		public void OnMouseEnter()
		{
				this.GetComponent<GUITexture>().texture = Tkena;
		}
		public void OnMouseExit()
		{
				this.GetComponent<GUITexture>().texture = Tnormal;
		}

	public void OnMouseDown(){
		if (Input.touchCount > 0)
			return; // a tap: Unity sends it here as a click too, and Update handles it
		Debug.Log("klik");
		Tsuara.Play();
		Application.LoadLevel("DMT main menu_about");
	}
	public void Update () {
		if (Input.touchCount > 0)
		{
			for(int i = 0;i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Only a touch's Began frame counts, so holding a finger on the button fires it
				// once.
				if(touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
					this.GetComponent<GUITexture>().texture = Tkena;
					Debug.Log("klik");
					Tsuara.Play();
					Application.LoadLevel("DMT main menu_about");
				}
			}

		}
	}
}
