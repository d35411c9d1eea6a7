// Stand-in for the Unity engine (not Unity itself): time, touch input, levels, saved values and the log.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;

		/// <summary>One frame of 1/60 s, scaled.</summary>
		public static float deltaTime { get { return timeScale / 60f; } }
	}

	public enum TouchPhase
	{
		Began, Moved
	}

	public struct Touch
	{
		public TouchPhase phase;
		public Vector2 deltaPosition;
	}

	public static class Input
	{
		/// <summary>The touches of the current frame, set by whoever plays.</summary>
		public static Touch[] touches = new Touch[0];

		public static int touchCount { get { return touches.Length; } }

		public static Touch GetTouch(int index)
		{
			return touches[index];
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; internal set; }

		/// <summary>Loads the level at the end of the current frame.</summary>
		public static void LoadLevel(int index)
		{
			Engine.pendingLevel = index;
		}

		public static void Quit()
		{
			Engine.quit = true;
		}

		/// <summary>The phone's browser or store app is not rebuilt: the address is printed.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("open URL: " + url);
		}
	}

	/// <summary>Saved values, kept in memory for the run.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> values = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}
	}

	public static class Debug
	{
		/// <summary>Writes to standard error, the player's log.</summary>
		public static void Log(object message)
		{
			Console.Error.WriteLine(message);
		}
	}
}
