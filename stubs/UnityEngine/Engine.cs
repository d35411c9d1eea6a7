// Stand-in for the Unity engine (not Unity itself): the frame loop, coroutines, triggers and level
// loading that Unity does for the scripts. Whoever starts the game registers a builder for each level.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The builder of each level, called by a level load.</summary>
		public static readonly Dictionary<int, Action> levels = new Dictionary<int, Action>();
		/// <summary>The live objects, in the order they were made.</summary>
		public static readonly List<GameObject> objects = new List<GameObject>();
		/// <summary>Set by Application.Quit: the run is to end.</summary>
		public static bool quit;
		internal static int? pendingLevel;

		class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public int frame;
			public double wake;
		}

		static readonly List<Routine> routines = new List<Routine>();
		static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();
		static HashSet<(Collider2D, Collider2D)> touching = new HashSet<(Collider2D, Collider2D)>();
		static int frameCount;
		static double time;

		/// <summary>
		/// One frame: Start, Update, coroutines, triggers, then a level load if one was asked for.
		/// </summary>
		public static void Frame()
		{
			frameCount++;
			time += Time.deltaTime;
			List<MonoBehaviour> behaviours = Behaviours(objects);
			foreach (MonoBehaviour b in behaviours)
			{
				if (Running(b) && !b.started)
				{
					b.started = true;
					Send(b, "Start");
				}
			}
			foreach (MonoBehaviour b in behaviours)
				if (Running(b) && b.started)
					Send(b, "Update");
			foreach (Routine r in routines.ToArray())
			{
				if (!r.owner.gameObject.alive)
					routines.Remove(r);
				else if (frameCount > r.frame && time >= r.wake && !Step(r))
					routines.Remove(r);
			}
			Triggers();
			if (pendingLevel != null)
				Load(pendingLevel.Value);
		}

		/// <summary>
		/// Destroys every object not kept by DontDestroyOnLoad, builds the level, then sends Awake to the
		/// new behaviours and OnLevelWasLoaded to every live one.
		/// </summary>
		public static void Load(int level)
		{
			pendingLevel = null;
			foreach (GameObject o in objects.ToArray())
				if (o.alive && o.transform.parent == null && !o.kept)
					Object.Destroy(o);
			int first = objects.Count;
			levels[level]();
			Application.loadedLevel = level;
			foreach (MonoBehaviour b in Behaviours(objects.GetRange(first, objects.Count - first)))
				if (b.gameObject.alive)
					Send(b, "Awake");
			foreach (MonoBehaviour b in Behaviours(objects))
				if (b.gameObject.alive)
					Send(b, "OnLevelWasLoaded", level);
		}

		internal static void StartCoroutine(MonoBehaviour owner, IEnumerator body)
		{
			Routine r = new Routine { owner = owner, body = body };
			if (Step(r))
				routines.Add(r);
		}

		/// <summary>Runs a coroutine to its next yield; false when it has ended.</summary>
		static bool Step(Routine r)
		{
			if (!r.body.MoveNext())
				return false;
			WaitForSeconds wait = r.body.Current as WaitForSeconds;
			r.frame = frameCount;
			r.wake = wait == null ? 0 : time + wait.seconds;
			return true;
		}

		/// <summary>Sends OnTriggerEnter2D to both sides of each pair of colliders that began to overlap.</summary>
		static void Triggers()
		{
			List<Collider2D> colliders = new List<Collider2D>();
			foreach (GameObject o in objects)
			{
				Collider2D c = o.collider2D;
				if (c != null && Touchable(c))
					colliders.Add(c);
			}
			HashSet<(Collider2D, Collider2D)> now = new HashSet<(Collider2D, Collider2D)>();
			for (int i = 0; i < colliders.Count; i++)
				for (int j = i + 1; j < colliders.Count; j++)
					if ((colliders[i].transform.position - colliders[j].transform.position).magnitude < colliders[i].radius + colliders[j].radius)
						now.Add((colliders[i], colliders[j]));
			HashSet<(Collider2D, Collider2D)> before = touching;
			touching = now;
			foreach ((Collider2D a, Collider2D b) in now)
			{
				if (before.Contains((a, b)))
					continue;
				Enter(a, b);
				Enter(b, a);
			}
			// A collider switched off ends its contacts, so switched on again it enters anew.
			touching.RemoveWhere(pair => !Touchable(pair.Item1) || !Touchable(pair.Item2));
		}

		static void Enter(Collider2D self, Collider2D other)
		{
			if (!Touchable(self) || !Touchable(other))
				return;
			foreach (MonoBehaviour b in self.gameObject.GetComponents<MonoBehaviour>())
				Send(b, "OnTriggerEnter2D", other);
		}

		static bool Touchable(Collider2D c)
		{
			return c.enabled && c.gameObject.alive && c.gameObject.activeInHierarchy;
		}

		static bool Running(MonoBehaviour b)
		{
			return b.enabled && b.gameObject.alive && b.gameObject.activeInHierarchy;
		}

		static List<MonoBehaviour> Behaviours(List<GameObject> from)
		{
			List<MonoBehaviour> found = new List<MonoBehaviour>();
			foreach (GameObject o in from)
				found.AddRange(o.GetComponents<MonoBehaviour>());
			return found;
		}

		/// <summary>Calls the script's own method of that name, public or private, if it has one.</summary>
		static void Send(MonoBehaviour b, string message, params object[] args)
		{
			MethodInfo method;
			if (!messages.TryGetValue((b.GetType(), message), out method))
			{
				method = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				messages[(b.GetType(), message)] = method;
			}
			if (method != null)
				method.Invoke(b, args);
		}
	}
}
