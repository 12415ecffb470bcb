// Stand-in for the Unity engine: time, input, the log, quitting and the window.
using System;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale { get; set; } = 1;

		/// <summary>
		/// The frame's seconds times timeScale.
		/// </summary>
		public static float deltaTime {
			get { return Engine.frameSeconds * timeScale; }
		}
	}

	/// <summary>
	/// Press and release are true only in the frame they happen in.
	/// </summary>
	public static class Input
	{
		public static bool GetMouseButtonDown (int button)
		{
			return button == 0 && Engine.pressed;
		}

		public static bool GetMouseButtonUp (int button)
		{
			return button == 0 && Engine.released;
		}
	}

	/// <summary>
	/// The player's log is standard error.
	/// </summary>
	public static class Debug
	{
		public static void Log (object message)
		{
			Console.Error.WriteLine (message);
		}
	}

	public static class Application
	{
		/// <summary>
		/// The player ends after this frame.
		/// </summary>
		public static void Quit ()
		{
			Engine.quit = true;
		}
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }
		public static bool fullScreen { get; set; }

		public static void SetResolution (int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
			fullScreen = fullscreen;
		}
	}
}
