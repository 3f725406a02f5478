/*
 * Drives the character-select scene through host commands and checks the GUI texts drawn in the
 * last frame, the camera's offset from the shown character, and what Select and Try Again leave
 * behind. Each Run.Host starts a fresh play, and Program.Command continues that same play.
 */
using UnityEngine;
using Xunit;

public class CharacterSelectTests
{
	static Vector3 Position(string name) => GameObject.Find(name).transform.position;

	[Fact]
	public void NextAndPreviousBrowseTheCharactersWhileTheCameraFollows()
	{
		Run.Host("SelectCharViaGUI", "frames 1");
		// Equal checks the exact draw order of the last frame's controls, with Cube shown first.
		Assert.Equal(new[] { "button: Cube", "button: Next", "button: Select", "button: Ini adalah Contoh dari SelectCharViaGUI, Agan Bisa Seleksi Object 'GameObject' dan lihat di Inspector Panel" }, Engine.controls);
		// Captured after one frame, so that a later change shows the Rotator still turning.
		var turned = GameObject.Find("Capsule").transform.rotation;

		Run.Host("SelectCharViaGUI", "press Next", "press Next", "frames 20");
		Assert.Contains("button: Capsule", Engine.controls);
		// After 20 frames the camera sits straight behind Capsule at distance 10, within 0.01.
		var camera = Camera.main.transform.position - Position("Capsule");
		Assert.InRange(camera.x, -0.01f, 0.01f);
		Assert.InRange(camera.z, -10.01f, -9.99f);
		Assert.NotEqual(turned.y, GameObject.Find("Capsule").transform.rotation.y);

		Program.Command("press Next");
		Program.Command("frames 1");
		Assert.Contains("button: Cylinder", Engine.controls);
		// Cylinder is last, so Next is not drawn and Previous steps back.
		Assert.DoesNotContain("button: Next", Engine.controls);
		Program.Command("press Previous");
		Program.Command("frames 1");
		Assert.Contains("button: Capsule", Engine.controls);
	}

	[Fact]
	public void SelectTakesTheChosenCharacterAloneIntoMainScene()
	{
		Run.Host("SelectCharViaGUI", "press Next", "press Select", "frames 20");
		Assert.Equal("MainScene", Engine.scene);
		var sphere = Assert.Single(GameObject.FindGameObjectsWithTag("Object"));
		Assert.Equal("Sphere", sphere.name);
		// Only Sphere keeps the Object tag, moved to its new place without its Rotator.
		Assert.Equal(new Vector3(256, 20, 256), sphere.transform.position);
		Assert.Null(sphere.GetComponent<Rotator>());
		Assert.NotNull(sphere.GetComponent<Rigidbody>());
		Assert.Same(GameObject.Find("Game").GetComponent<SecondScript>().physic, sphere.GetComponent<Collider>().sharedMaterial);
		var camera = Camera.main.transform.position - sphere.transform.position;
		Assert.InRange(camera.y, 4.99f, 5.01f);
		Assert.InRange(camera.z, -10.01f, -9.99f);
		Assert.Contains("button: Nah Inilah Hasilnya , Coba Drag Objectnya :D ", Engine.controls);
	}

	[Fact]
	public void TryAgainDestroysTheChosenOneAndBringsFourFreshCharacters()
	{
		Run.Host("SelectCharViaGUI", "press Select");
		var chosen = GameObject.Find("Cube");
		Program.Command("press Try Again");
		Assert.Equal("SelectCharViaGUI", Engine.scene);
		// The == goes through Object's operator, under which a destroyed object equals null;
		// Assert.Null would test the reference only.
		Assert.True(chosen == null);
		Assert.Equal(4, GameObject.FindGameObjectsWithTag("Object").Length);
		Assert.Equal(new Vector3(-6, 0, 0), Position("Cube"));
	}
}
