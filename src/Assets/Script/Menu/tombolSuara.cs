/*
 * Toggles background music: each click or new touch over it plays Tsuara, then pauses the
 * AudioSource on the object named bgmusik if it is playing, or resumes it if not. It shows Tkena
 * while paused and Tnormal while playing, and has no hover handlers, so the texture follows the
 * music state rather than the pointer.
 */
using System;
using UnityEngine;

[Serializable]
public class tombolSuara : MonoBehaviour
{
	public Texture2D Tnormal;
	public Texture2D Tkena;
	public AudioSource Tsuara;
	
	public virtual void OnMouseDown()
	{
		if (Input.touchCount > 0)
			return; // a tap: Unity sends it here as a click too, and Update handles it
		Debug.Log("klik");
		Tsuara.Play();
		// Pause, not Stop, so the next Play resumes from the same point.
		if (GameObject.Find("bgmusik").GetComponent<AudioSource>().isPlaying)
		{
			GameObject.Find("bgmusik").GetComponent<AudioSource>().Pause();
			GetComponent<GUITexture>().texture = Tkena;
		}
		else
		{
			GameObject.Find("bgmusik").GetComponent<AudioSource>().Play();
			GetComponent<GUITexture>().texture = Tnormal;
		}
	}

	public virtual void Update()
	{
		if (Input.touchCount > 0)
			for (int i = 0; i < Input.touchCount; i++)
			{
				Touch touch = Input.GetTouch(i);
				if (touch.phase == TouchPhase.Began && GetComponent<GUITexture>().HitTest(touch.position))
				{
					Debug.Log("klik");
					Tsuara.Play();
					if (GameObject.Find("bgmusik").GetComponent<AudioSource>().isPlaying)
					{
						GameObject.Find("bgmusik").GetComponent<AudioSource>().Pause();
						GetComponent<GUITexture>().texture = Tkena;
					}
					else
					{
						GameObject.Find("bgmusik").GetComponent<AudioSource>().Play();
						GetComponent<GUITexture>().texture = Tnormal;
					}
				}
			}
	}
}
