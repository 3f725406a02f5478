/*
 * Play button that shows Tkena on mouse hover and Tnormal otherwise; a mouse click, or a touch
 * that begins inside it, plays Tsuara and loads another scene by name.
 */
using System;
using UnityEngine;

[Serializable]
public class tombolPlay : MonoBehaviour
{
	public Texture2D Tnormal;

	public Texture2D Tkena;

	public AudioSource Tsuara;

	public virtual void OnMouseEnter()
	{
		GetComponent<GUITexture>().texture = Tkena;
	}

	public virtual void OnMouseExit()
	{
		GetComponent<GUITexture>().texture = Tnormal;
	}

	public virtual void OnMouseDown()
	{
		if (Input.touchCount > 0)
			return; // a tap: Unity sends it here as a click too, and Update handles it
		Debug.Log("klik");
		Tsuara.Play();
		Application.LoadLevel("DMT vb");
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				// Every current touch is checked, so a tap by any finger over the button starts
				// it.
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
					GetComponent<GUITexture>().texture = Tkena;
					Debug.Log("klik");
					Tsuara.Play();
					Application.LoadLevel("DMT vb");
				}
			}
	}
}
