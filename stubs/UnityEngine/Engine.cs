// A stand-in for the Unity engine, which is not rebuilt here: the player loop, scene loading, the
// GUI, input and the Application and Debug calls. The host hands it the build settings and each
// frame's input; Frame runs one frame in Unity's order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		// The build settings: each scene's name and the builder that sets up its objects.
		public static (string name, Action build)[] scenes = { };
		public static string scene;
		public static bool quit;

		// This frame's input, fed by the host.
		public static string press, typed;
		public static GameObject mouseOver;
		public static bool mouseDown;
		public static readonly List<Touch> touches = new List<Touch>();

		// The texts of the GUI controls drawn in the last frame.
		public static readonly List<string> controls = new List<string>();

		public static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Component> components = new List<Component>();
		internal static readonly List<Object> doomed = new List<Object>();
		internal static int? level;
		static readonly List<IEnumerator> routines = new List<IEnumerator>();
		static GameObject entered;

		// A new play: whatever an earlier one left is destroyed, and the scene is asked for.
		public static void Play(string sceneName)
		{
			foreach (var o in objects.ToArray())
				Kill(o);
			doomed.Clear();
			routines.Clear();
			controls.Clear();
			mouseOver = entered = null;
			level = null;
			quit = false;
			Application.LoadLevel(sceneName);
		}

		// Runs one frame; returns whether it asked for a level.
		public static bool Frame()
		{
			if (level is int index)
			{
				level = null;
				foreach (var o in objects.FindAll(o => o.transform.parent is null && !o.kept))
					Kill(o);
				scene = scenes[index].name;
				scenes[index].build();
				Console.WriteLine("Loaded " + scene);
			}

			var fresh = components.FindAll(c => !c.started);
			fresh.ForEach(c => c.started = true);
			Send(fresh, "Awake");
			Send(fresh, "Start");

			// On a phone Unity simulates the mouse with the first touch: it moves there and goes down.
			if (touches.Count > 0)
			{
				mouseOver = objects.Find(o => o.GetComponent<GUITexture>()?.HitTest(touches[0].position) == true);
				mouseDown = touches[0].phase == TouchPhase.Began;
			}
			if (mouseOver != entered)
			{
				if (entered != null)
					Send(entered.components, "OnMouseExit");
				if (mouseOver != null)
					Send(mouseOver.components, "OnMouseEnter");
				entered = mouseOver;
			}
			if (mouseDown && mouseOver != null)
				Send(mouseOver.components, "OnMouseDown");

			Send(components, "Update");
			Send(components, "LateUpdate");
			controls.Clear();
			// OnGUI runs once a frame here. Unity calls it for each GUI event, at least for layout
			// and repaint.
			Send(components, "OnGUI");

			// Every routine resumes here, after OnGUI, whatever it yielded. In Unity a null yield
			// resumes after Update.
			foreach (var routine in routines.ToArray())
			{
				routines.Remove(routine);
				Resume(routine);
			}
			foreach (var obj in doomed)
			{
				if (obj is GameObject go)
					Kill(go);
				else if (obj is Component c)
				{
					c.gameObject.components.Remove(c);
					Drop(c);
				}
			}
			doomed.Clear();
			return level != null;
		}

		internal static void Resume(IEnumerator routine)
		{
			try
			{
				if (routine.MoveNext())
					routines.Add(routine);
			}
			catch (Exception e)
			{
				Report(e, routine.GetType().Name);
			}
		}

		// Each message is found by name, public or not; one that throws is reported and the frame goes on.
		static void Send(IEnumerable<Component> targets, string message)
		{
			foreach (var c in targets.ToArray())
			{
				try
				{
					c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(c, null);
				}
				catch (TargetInvocationException e)
				{
					Report(e.InnerException, c.GetType().Name + "." + message);
				}
			}
		}

		static void Report(Exception e, string where) => Console.WriteLine(e.GetType().Name + ": " + e.Message + " (in " + where + ")");

		static void Drop(Component c)
		{
			c.destroyed = true;
			components.Remove(c);
		}

		// Destroys an object now, with its components and its children.
		static void Kill(GameObject go)
		{
			go.destroyed = go.transform.destroyed = true;
			objects.Remove(go);
			go.components.ForEach(Drop);
			foreach (var child in objects.FindAll(o => ReferenceEquals(o.transform.parent, go.transform)))
				Kill(child);
		}
	}

	public static class Application
	{
		// The player's data folder on the Android phone the app is made for (there the working folder is /).
		public static string persistentDataPath => "mnt/sdcard/Android/data/com.dmt.ar/files";
		// No renderer: a blank 1x1 JPEG stands for the screen.
		static readonly byte[] blankImage = Convert.FromBase64String("/9j/4AAQSkZJRgABAQAAAQABAAD/2wBDAAEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQEBAQH/wAALCAABAAEBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAACv/EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8Afw//2Q==");

		public static int levelCount => Engine.scenes.Length;

		// The level loads at the start of the next frame.
		public static void LoadLevel(int index)
		{
			if (index >= 0 && index < levelCount)
				Engine.level = index;
			else
				Debug.LogError("Level " + index + " couldn't be loaded because it has not been added to the build settings.");
		}

		public static void LoadLevel(string name)
		{
			int index = Array.FindIndex(Engine.scenes, s => s.name == name);
			if (index < 0)
				Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			else
				LoadLevel(index);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit: the player ends");
			Engine.quit = true;
		}

		// No browser here: the address is printed.
		public static void OpenURL(string url) => Console.WriteLine("Application.OpenURL: " + url);

		public static void CaptureScreenshot(string filename)
		{
			string path = Path.GetFullPath(Path.Combine(persistentDataPath, filename));
			File.WriteAllBytes(path, blankImage);
			Console.WriteLine("Screenshot: " + Path.GetRelativePath(Environment.CurrentDirectory, path));
		}
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.WriteLine("Error: " + message);
		public static void Break() => Console.WriteLine("Debug.Break: the editor would pause here; the player goes on");
	}

	public class GUIStyle
	{
	}

	// Controls go by their text: the host's press names the button, and its type fills the text field.
	public static class GUI
	{
		public static void BeginGroup(Rect position)
		{
		}

		public static void EndGroup()
		{
		}

		// True for the first button drawn this frame whose text the host pressed.
		public static bool Button(Rect position, string text)
		{
			Engine.controls.Add("button: " + text);
			if (text != Engine.press)
				return false;
			Engine.press = null;
			return true;
		}

		public static bool Button(Rect position, string text, GUIStyle style) => Button(position, text);

		public static string TextField(Rect position, string text, int maxLength)
		{
			if (Engine.typed != null)
				text = Engine.typed.Length > maxLength ? Engine.typed.Substring(0, maxLength) : Engine.typed;
			Engine.controls.Add("field: " + text);
			return text;
		}
	}

	public static class Screen
	{
		/// <summary>
		/// This is a fixed 800x600, where Unity gives the real screen size.
		/// </summary>
		public static int width => 800;
		public static int height => 600;
	}

	public static class Time
	{
		/// <summary>
		/// This value is fixed, where Unity gives the time the last frame took.
		/// </summary>
		public static float deltaTime => 0.02f;
	}

	public static class Input
	{
		public static int touchCount => Engine.touches.Count;
		public static Touch GetTouch(int index) => Engine.touches[index];
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 position;
	}

	public enum TouchPhase
	{
		Began,
	}
}
