// The build settings: each scene set up in code the way its scene file and the inspector would set it.
using System;
using UnityEngine;

static class Scenes
{
	/// <summary>
	/// Order is level order: Application.LoadLevel(int) takes a position here, and
	/// LoadLevel(string) turns one of these names into that position, so inserting an entry shifts
	/// every later scene's index.
	/// </summary>
	public static readonly (string name, Action build)[] all =
	{
		("ExampleScene", ExampleScene),
		("Play", Play),
		("SelectCharViaGUI", SelectCharViaGUI),
		("MainScene", MainScene),
		("DMT bgm", DmtBgm),
		("DMT main menu", DmtMainMenu),
		("DMT main menu_about", DmtAbout),
		("DMT main menu_app", DmtApp),
		("DMT main menu_exit", DmtExit),
		("DMT vb", DmtVb),
	};

	static GameObject MainCamera()
	{
		// The MainCamera tag is what Camera.main searches for, so components added to this object
		// sit on the camera that property returns.
		var camera = new GameObject("Main Camera") { tag = "MainCamera" };
		camera.transform.position = new Vector3(0, 1, -10);
		camera.AddComponent<Camera>();
		return camera;
	}

	static void ExampleScene()
	{
		var camera = MainCamera();
		var gui = camera.AddComponent<GUIScript>();
		gui.width = 100;
		gui.height = 30;
		gui.offSetX = 150;
		gui.offSetY = 100;
		camera.AddComponent<Player>().e = new[] { "Player 1", "Player 2", "Player 3", "Player 4" };
		camera.AddComponent<Keterangan1>();
		// Tagged Finish; the names tests expect no object with this tag to be left once Ready has
		// loaded Play.
		new GameObject("Sender") { tag = "Finish" }.AddComponent<Sender>();
	}

	static void Play()
	{
		MainCamera();
		var main = new GameObject("Main");
		main.AddComponent<MainScript>();
		main.AddComponent<Keterangan2>();
	}

	static void SelectCharViaGUI()
	{
		MainCamera().AddComponent<CamSmooth1>().distance = 10;
		var select = new GameObject("Select");
		var selectYourChar = select.AddComponent<SelectYourChar>();
		selectYourChar.width = 100;
		selectYourChar.height = 40;
		select.AddComponent<Info>();
		string[] characters = { "Cube", "Sphere", "Capsule", "Cylinder" };
		// Characters are spaced 4 apart from x = i * 4 - 6: Cube -6, Sphere -2, Capsule 2,
		// Cylinder 6.
		for (int i = 0; i < characters.Length; i++)
		{
			var character = new GameObject(characters[i]) { tag = "Object" };
			// A level load kills only root objects that are not kept, so the characters go with
			// Select through Kill's recursion into children.
			character.transform.parent = select.transform;
			character.transform.position = new Vector3(i * 4 - 6, 0, 0);
			character.AddComponent<Rotator>().speed = new Vector3(0, 2, 0);
			character.AddComponent<Collider>();
		}
	}

	static void MainScene()
	{
		MainCamera().AddComponent<CamSmooth2>().distance = 10;
		var game = new GameObject("Game") { tag = "EditorOnly" };
		// One named instance; the select test expects the chosen character's collider to share
		// this exact object.
		game.AddComponent<SecondScript>().physic = new PhysicMaterial { name = "Slippery" };
		game.AddComponent<Info2>();
	}

	static GameObject Music()
	{
		var music = new GameObject("bgmusik");
		// Play runs before any frame, so isPlaying is already true once the scene is built.
		music.AddComponent<AudioSource>().Play();
		music.AddComponent<bgmusik>();
		return music;
	}

	static void DmtBgm() => Music().AddComponent<dmt_bgm>();

	static void DmtMainMenu()
	{
		Music();
		// GUITexture.HitTest compares insets with screen points as given: play covers x 325 to 475
		// and y 350 to 400, and the next three buttons are stacked 60 lower each.
		Button<tombolPlay>("play", 325, 350, 150, 50);
		Button<tombolAbout>("about", 325, 290, 150, 50);
		Button<tombolApp>("app", 325, 230, 150, 50);
		Button<tombolExit>("exit", 325, 170, 150, 50);
		Button<tombolSuara>("suara", 20, 20, 50, 50);
		Button<tombolFb>("fb", 730, 20, 50, 50);
	}

	static void DmtAbout()
	{
		Back();
		Button<Tmadfal>("madfal", 325, 270, 150, 50);
	}

	static void DmtApp()
	{
		Back();
		Button<Tdownload>("download", 325, 270, 150, 50);
	}

	static void DmtExit()
	{
		Button<Texit>("exit", 325, 270, 150, 50);
		Back();
	}

	static void DmtVb()
	{
		Button<printscreen>("screenshot", 730, 530, 50, 50);
		Back();
	}

	static void Back() => Button<Tback>("back", 20, 530, 100, 50);

	// A texture button: its GUITexture shows Tnormal, Tkena while the pointer is on it; Tsuara is its click.
	static void Button<T>(string name, float x, float y, float width, float height) where T : MonoBehaviour
	{
		var button = new GameObject(name);
		var normal = new Texture2D { name = name + " normal" };
		var texture = button.AddComponent<GUITexture>();
		texture.texture = normal;
		texture.pixelInset = new Rect(x, y, width, height);
		// T is only constrained to MonoBehaviour, so these three members are bound at run time
		// through dynamic, and a T without them throws while the scene is built.
		dynamic script = button.AddComponent<T>();
		script.Tnormal = normal;
		script.Tkena = new Texture2D { name = name + " kena" };
		script.Tsuara = button.AddComponent<AudioSource>();
	}
}
