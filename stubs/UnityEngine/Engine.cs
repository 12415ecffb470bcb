// Stand-in for the Unity engine: its own part, which the host (the example) drives. It holds the
// scene's objects and runs frames: the pointer's messages, then Start, then Update, then the sounds.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>
		/// Every object of the scene, shown or hidden, in the order they were made.
		/// </summary>
		public static readonly List<GameObject> objects = new List<GameObject> ();
		/// <summary>
		/// What was heard, a line each ("source: clip"), until the host clears it.
		/// </summary>
		public static readonly List<string> heard = new List<string> ();
		public static GameObject pointer { get; private set; }
		public static bool quit { get; internal set; }

		internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour> ();
		internal static readonly List<AudioSource> played = new List<AudioSource> ();
		internal static float frameSeconds;
		internal static bool pressed, released;
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour> ();

		/// <summary>
		/// Clears all static state, for a fresh scene. The window starts at 1024x768, full screen.
		/// </summary>
		public static void Reset ()
		{
			objects.Clear ();
			heard.Clear ();
			behaviours.Clear ();
			played.Clear ();
			started.Clear ();
			pointer = null;
			quit = pressed = released = false;
			Time.timeScale = 1;
			Screen.SetResolution (1024, 768, true);
		}

		/// <summary>
		/// One frame of the given seconds, with the pointer on pointTo (null: on nothing) and the
		/// left button pressed or released in it.
		/// </summary>
		public static void Frame (float seconds, GameObject pointTo, bool press, bool release)
		{
			frameSeconds = seconds;
			pressed = press;
			released = release;
			if (pointTo != pointer) {
				Send (pointer, "OnMouseExit");
				pointer = pointTo;
				Send (pointer, "OnMouseEnter");
			}
			if (press)
				Send (pointer, "OnMouseDown");

			foreach (MonoBehaviour behaviour in behaviours.ToArray ())
				if (behaviour.gameObject.activeInHierarchy && started.Add (behaviour))
					Call (behaviour, "Start");
			foreach (MonoBehaviour behaviour in behaviours.ToArray ())
				if (behaviour.gameObject.activeInHierarchy && started.Contains (behaviour))
					Call (behaviour, "Update");

			foreach (AudioSource source in played)
				heard.Add (source.gameObject.name + ": " + source.clip?.name);
			played.Clear ();
			pressed = released = false;
		}

		static void Send (GameObject target, string message)
		{
			if (target == null || !target.activeInHierarchy)
				return;
			foreach (MonoBehaviour behaviour in behaviours.ToArray ())
				if (behaviour.gameObject == target)
					Call (behaviour, message);
		}

		/// <summary>
		/// Message methods are found by name, private ones too, as Unity does.
		/// </summary>
		static void Call (MonoBehaviour behaviour, string message)
		{
			MethodInfo method = behaviour.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, System.Type.EmptyTypes, null);
			method?.Invoke (behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
		}
	}
}
