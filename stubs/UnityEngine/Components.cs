// Stand-in for the Unity engine (not Unity itself): the built-in components the scripts use.
// Nothing is drawn or heard: a renderer is its on/off state and colour, and a sound or effect is a line in the log.

namespace UnityEngine
{
	public class Renderer : Component
	{
		public bool enabled = true;
	}

	public class SpriteRenderer : Renderer
	{
		public Color color = new Color(1, 1, 1, 1);
	}

	/// <summary>A circle of the given radius around the object's world position.</summary>
	public class Collider2D : Behaviour
	{
		public float radius = 0.5f;
	}

	public class Camera : Behaviour
	{
		public Color backgroundColor;
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;

		public void PlayOneShot(AudioClip clip)
		{
			Debug.Log("sound " + clip.name);
		}

		public void Play()
		{
			Debug.Log("sound " + clip.name);
		}
	}

	public class ParticleSystem : Component
	{
		public void Play()
		{
			Debug.Log("effect " + gameObject.name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text = "";
	}

	public class Image : Component
	{
		public Color color = new Color(1, 1, 1, 1);
	}
}
