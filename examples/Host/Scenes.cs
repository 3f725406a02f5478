// The build settings: each scene set up in code the way its scene file and the inspector would set it.
using System;
using UnityEngine;

static class Scenes
{
	public static readonly (string name, Action build)[] all =
	{
		("ExampleScene", ExampleScene),
		("Play", Play),
		("SelectCharViaGUI", SelectCharViaGUI),
		("MainScene", MainScene),
		("DMT bgm", () => { }),
		("DMT main menu", () => { }),
		("DMT main menu_about", () => { }),
		("DMT main menu_app", () => { }),
		("DMT main menu_exit", () => { }),
		("DMT vb", () => { }),
	};

	static GameObject MainCamera()
	{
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
		for (int i = 0; i < characters.Length; i++)
		{
			var character = new GameObject(characters[i]) { tag = "Object" };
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
		game.AddComponent<SecondScript>().physic = new PhysicMaterial { name = "Slippery" };
		game.AddComponent<Info2>();
	}
}
