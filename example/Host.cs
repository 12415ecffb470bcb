using System;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The host: builds the scene, runs its frames from typed commands and tells what changed on
/// screen since it last told.
/// </summary>
public class Host {

	public const float frameSeconds = 0.02f;
	public const string commands = "click NAME, press NAME, release, hover NAME, leave, wait SECONDS";

	Dictionary<string, string> seen;

	public Host () {
		Engine.Reset ();
		Scene.Build ();
		seen = Look ();
	}

	public bool quit {
		get { return Engine.quit; }
	}

	/// <summary>
	/// Runs one command and returns what changed, a line each, or why it was refused.
	/// </summary>
	public List<string> Run (string command) {
		string[] words = command.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
		string verb = words.Length > 0 ? words [0] : "";
		string argument = words.Length > 1 ? words [1].Trim () : null;
		GameObject target = null;

		if (verb == "click" || verb == "press" || verb == "hover") {
			target = Engine.objects.Find (o => o.name == argument);
			if (target == null) {
				return new List<string> { "refused: no object is named " + argument };
			}
			if (!OnScreen (target)) {
				return new List<string> { "refused: " + argument + " does not show on screen" };
			}
			// The open quit dialog covers the menu, so only it and its buttons take the pointer.
			GameObject dialog = GameObject.Find ("CloseDialog");
			if (dialog != null && target != dialog && target.transform.parent != dialog.transform) {
				return new List<string> { "refused: " + argument + " is behind CloseDialog" };
			}
		}

		switch (verb) {
		case "click":
			Frame (target, true, false);
			Frame (target, false, true);
			Frame (target, false, false);
			break;
		case "press":
			Frame (target, true, false);
			break;
		case "release":
			Frame (Engine.pointer, false, true);
			Frame (Engine.pointer, false, false);
			break;
		case "hover":
			Frame (target, false, false);
			break;
		case "leave":
			Frame (null, false, false);
			break;
		case "wait":
			float seconds;
			if (!float.TryParse (argument, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) || seconds < 0) {
				return new List<string> { "refused: wait takes a number of seconds" };
			}
			int frames = (int)Math.Round (seconds / frameSeconds);
			for (int i = 0; i < frames; i++) {
				Frame (Engine.pointer, false, false);
			}
			break;
		default:
			return new List<string> { "refused: the commands are " + commands };
		}
		return Changes ();
	}

	/// <summary>
	/// One frame, unless the game has quit.
	/// </summary>
	static void Frame (GameObject pointTo, bool press, bool release) {
		if (!Engine.quit) {
			Engine.Frame (frameSeconds, pointTo, press, release);
		}
	}

	/// <summary>
	/// Shows and stands within half a screen of the camera.
	/// </summary>
	static bool OnScreen (GameObject target) {
		float cameraX = GameObject.Find ("MainCamera").transform.position.x;
		return target.activeInHierarchy && Math.Abs (target.transform.position.x - cameraX) <= Scene.screenWidth / 2;
	}

	List<string> Changes () {
		List<string> lines = new List<string> ();
		Dictionary<string, string> now = Look ();
		foreach (KeyValuePair<string, string> pair in now) {
			string before;
			if (!seen.TryGetValue (pair.Key, out before) || before != pair.Value) {
				lines.Add (pair.Key + " " + pair.Value);
			}
		}
		seen = now;
		foreach (string sound in Engine.heard) {
			lines.Add ("heard " + sound);
		}
		Engine.heard.Clear ();
		if (Engine.quit) {
			lines.Add ("game quit");
		}
		return lines;
	}

	/// <summary>
	/// What the screen shows now, keyed by what it is ("BtnPlay sprite", "window").
	/// </summary>
	static Dictionary<string, string> Look () {
		Dictionary<string, string> look = new Dictionary<string, string> ();
		foreach (GameObject o in Engine.objects) {
			look [o.name] = o.activeInHierarchy ? "shown" : "hidden";
			SpriteRenderer renderer = o.GetComponent<SpriteRenderer> ();
			if (renderer != null) {
				look [o.name + " sprite"] = renderer.sprite == null ? "none" : renderer.sprite.name;
			}
			look [o.name + " position"] = Show (o.transform.position);
			look [o.name + " scale"] = Show (o.transform.localScale);
			Animator animator = o.GetComponent<Animator> ();
			if (animator != null) {
				look [o.name + " animator speed"] = Show (animator.speed);
			}
		}
		look ["window"] = Screen.width + "x" + Screen.height + (Screen.fullScreen ? " full screen" : " windowed");
		look ["time scale"] = Show (Time.timeScale);
		return look;
	}

	static string Show (float value) {
		return value.ToString ("0.00", CultureInfo.InvariantCulture);
	}

	static string Show (Vector3 value) {
		return Show (value.x) + ", " + Show (value.y) + ", " + Show (value.z);
	}
}
