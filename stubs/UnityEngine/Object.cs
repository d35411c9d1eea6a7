// Stand-in for the Unity engine (not Unity itself): objects, their components and how they are found.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Removes the object and its children at once: no longer found, updated or collided.</summary>
		public static void Destroy(Object obj)
		{
			// Unlike Unity, which destroys after the current frame and accepts components, this
			// acts at once, and a component passed here throws InvalidCastException.
			GameObject target = (GameObject)obj;
			target.alive = false;
			Engine.objects.Remove(target);
			foreach (Transform child in target.transform.children)
				Destroy(child.gameObject);
		}

		/// <summary>Keeps the object (or the object a component is on) through level loads.</summary>
		public static void DontDestroyOnLoad(Object target)
		{
			GameObject kept = target as GameObject ?? ((Component)target).gameObject;
			kept.kept = true;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		internal bool alive = true, kept;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public GameObject gameObject { get { return this; } }
		public bool activeInHierarchy { get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }

		public void SetActive(bool value)
		{
			active = value;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T)
					return (T)c;
			return null;
		}

		public T[] GetComponents<T>() where T : Component
		{
			return components.OfType<T>().ToArray();
		}

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			return c;
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public static GameObject Find(string name)
		{
			return Engine.objects.Find(o => o.name == name && o.activeInHierarchy);
		}

		public static GameObject FindWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			return Engine.objects.Find(o => o.tag == tag && o.activeInHierarchy);
		}
	}
}
