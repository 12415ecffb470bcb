// Stand-in for the Unity engine: sprites, sounds and the animator. Art and sound are blank
// placeholders that have a name and nothing else.
namespace UnityEngine
{
	public class Sprite : Object
	{
	}

	public class AudioClip : Object
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite { get; set; }
	}

	/// <summary>
	/// A source played in a frame is heard once, with the clip it holds at the frame's end.
	/// </summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }

		public void Play ()
		{
			if (!Engine.played.Contains (this))
				Engine.played.Add (this);
		}
	}

	public class Animator : Behaviour
	{
		public float speed { get; set; } = 1;
	}
}
