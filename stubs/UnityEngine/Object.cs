// A stand-in for the Unity engine, which is not rebuilt here: Object, GameObject and their components,
// with only the members that the scripts, the host and the tests call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		// As in Unity, a destroyed Object equals null.
		public static bool operator ==(Object a, Object b)
		{
			bool aGone = a is null || a.destroyed, bGone = b is null || b.destroyed;
			return aGone || bGone ? aGone && bGone : ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) => !(a == b);
		public override bool Equals(object other) => base.Equals(other);
		public override int GetHashCode() => base.GetHashCode();

		// Deferred to the end of the frame, as in Unity.
		public static void Destroy(Object obj) => Engine.doomed.Add(obj);

		public static void DontDestroyOnLoad(Object target) => (target is Component c ? c.gameObject : (GameObject)target).kept = true;
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool kept;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform { gameObject = this };
			Engine.objects.Add(this);
		}

		public Component AddComponent(Type componentType)
		{
			var component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			Engine.components.Add(component);
			return component;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));
		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);
		public Component GetComponent(string type) => components.Find(c => c.GetType().Name == type);
		public T GetComponent<T>() where T : Component => (T)GetComponent(typeof(T));
		public T[] GetComponents<T>() => components.OfType<T>().ToArray();

		/// <summary>
		/// This matches only the exact name. Unity also takes a path with slashes and skips
		/// inactive objects.
		/// </summary>
		public static GameObject Find(string name) => Engine.objects.Find(o => o.name == name);
		public static GameObject FindWithTag(string tag) => Engine.objects.Find(o => o.tag == tag);
		public static GameObject[] FindGameObjectsWithTag(string tag) => Engine.objects.FindAll(o => o.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		internal bool started;

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
		public Component GetComponent(string type) => gameObject.GetComponent(type);
		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		// Runs the routine up to its first yield; the engine resumes it at the end of the frame.
		public void StartCoroutine(IEnumerator routine) => Engine.Resume(routine);
	}

	// Positions are kept in world space: nothing here moves a parent.
	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;
		public Transform parent;

		public void Rotate(Vector3 eulers) => rotation = rotation.Rotated(eulers);

		public void DetachChildren()
		{
			foreach (var o in Engine.objects)
				if (ReferenceEquals(o.transform.parent, this))
					o.transform.parent = null;
		}
	}

	public class Camera : Component
	{
		// The first Camera on an object tagged MainCamera.
		public static Camera main => (Camera)Engine.components.Find(c => c is Camera && c.gameObject.tag == "MainCamera");
	}

	// No sound device: only whether it plays.
	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }
		public void Play() => isPlaying = true;
		public void Pause() => isPlaying = false;
	}

	public class Texture2D : Object
	{
	}

	public class GUITexture : Component
	{
		public Texture2D texture;
		public Rect pixelInset;

		// Whether the screen point lies in pixelInset.
		public bool HitTest(Vector2 screenPosition) =>
			screenPosition.x >= pixelInset.x && screenPosition.x < pixelInset.x + pixelInset.width &&
			screenPosition.y >= pixelInset.y && screenPosition.y < pixelInset.y + pixelInset.height;
	}

	public class Rigidbody : Component
	{
	}

	public class Collider : Component
	{
		public PhysicMaterial sharedMaterial;
	}

	public class PhysicMaterial : Object
	{
	}

	public class WaitForEndOfFrame
	{
	}
}
