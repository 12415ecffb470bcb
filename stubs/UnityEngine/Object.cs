// Stand-in for the Unity engine: the scene's objects and components, with only the members that the
// game's scripts and the example call. It is not Unity and draws nothing.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }
	}

	public class GameObject : Object
	{
		readonly List<Component> components = new List<Component>();

		public GameObject (string name)
		{
			this.name = name;
			transform = AddComponent<Transform> ();
			Engine.objects.Add (this);
		}

		public Transform transform { get; }

		public bool activeSelf { get; private set; } = true;

		/// <summary>
		/// An object under a hidden parent is hidden too.
		/// </summary>
		public bool activeInHierarchy {
			get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		/// <summary>
		/// The first object of that name that shows; hidden objects are not found.
		/// </summary>
		public static GameObject Find (string name)
		{
			return Engine.objects.Find (o => o.name == name && o.activeInHierarchy);
		}

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			if (component is MonoBehaviour behaviour)
				Engine.behaviours.Add (behaviour);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform {
			get { return gameObject.transform; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled { get; set; } = true;
	}

	public class MonoBehaviour : Behaviour
	{
		public static void print (object message)
		{
			Debug.Log (message);
		}
	}

	/// <summary>
	/// No parent offsets here: localPosition is the same value as position. The parent only decides
	/// what shows.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 position { get; set; }

		public Vector3 localPosition {
			get { return position; }
			set { position = value; }
		}

		public Vector3 localScale { get; set; } = new Vector3 (1, 1, 1);

		public Transform parent { get; set; }
	}
}
