// The host does Unity's part: it starts a play at a scene of the build settings (Scenes.cs), runs one
// frame, then one frame for each command read from standard input (see README.md).
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

public static class Program
{
	public static void Main(string[] args)
	{
		Start(args.Length > 0 ? args[0] : null);
		string line;
		// Reading stops at the end of input or once a frame has called Application.Quit.
		while (!Engine.quit && (line = Console.ReadLine()) != null)
			Command(line);
	}

	// A new play at the named scene (scene 0 without a name), and its first frame.
	public static void Start(string scene)
	{
		Engine.scenes = Scenes.all;
		Engine.Play(scene ?? Engine.scenes[0].name);
		Frame();
	}

	public static void Command(string line)
	{
		// The verb is the text up to the first space and the argument is the rest, trimmed, so
		// "frames 20" gives 20 and "click" alone gives an empty name.
		string verb = line.Split(' ')[0], argument = line.Substring(verb.Length).Trim();
		switch (verb)
		{
			case "press":
				Engine.press = argument;
				break;
			case "type":
				Engine.typed = argument;
				break;
			case "hover":
			case "click":
				var target = GameObject.Find(argument);
				if (target == null)
				{
					Console.WriteLine("No object named " + argument);
					// An unknown name runs no frame.
					return;
				}
				Engine.mouseOver = target;
				// Hover leaves mouseDown false, so only a click sends OnMouseDown.
				Engine.mouseDown = verb == "click";
				break;
			case "touch":
				// The invariant culture makes "400 375" parse the same under any locale. Fewer
				// than two numbers throws.
				var point = argument.Split(' ').Select(p => float.Parse(p, CultureInfo.InvariantCulture)).ToArray();
				Engine.touches.Add(new Touch { phase = TouchPhase.Began, position = new Vector2(point[0], point[1]) });
				break;
			case "frames":
				// These frames carry no new input, and "frames 0" runs none.
				for (int i = int.Parse(argument); i > 0; i--)
					Frame();
				return;
			case "show":
				Show();
				return;
			default:
				Console.WriteLine("Unknown command: " + line);
				return;
		}
		Frame();
	}

	// One frame with the input given; one more when it asked for a level, so the new scene has started.
	static void Frame()
	{
		bool loads = Engine.Frame();
		// GUI.Button clears a press it matches, so one still set was taken by no button.
		if (Engine.press != null)
			Console.WriteLine("No button \"" + Engine.press + "\" was pressed");
		Engine.press = Engine.typed = null;
		Engine.mouseDown = false;
		Engine.touches.Clear();
		// A level that was asked for loads at the start of the next Engine.Frame. That frame
		// builds the scene and sends Awake and Start.
		if (loads)
			Engine.Frame();
	}

	static void Show()
	{
		Console.WriteLine("Scene: " + Engine.scene);
		foreach (var o in Engine.objects)
			Console.WriteLine("  " + o.name + " [" + o.tag + "] at " + o.transform.position + ", rotation " + o.transform.rotation + ": "
				+ string.Join(", ", o.GetComponents<Component>().Select(Describe)));
		foreach (var text in Engine.controls)
			Console.WriteLine("  GUI " + text);
	}

	static string Describe(Component c) => c switch
	{
		GUITexture t => "GUITexture (" + t.texture.name + ", inset " + t.pixelInset + ")",
		AudioSource a => "AudioSource (" + (a.isPlaying ? "playing" : "not playing") + ")",
		Collider l => "Collider (" + (l.sharedMaterial == null ? "no material" : l.sharedMaterial.name) + ")",
		_ => c.GetType().Name,
	};
}
