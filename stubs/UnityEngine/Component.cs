// Stand-in for the Unity engine (not Unity itself): components, behaviours and transforms.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider2D collider2D { get { return GetComponent<Collider2D>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public ParticleSystem particleSystem { get { return GetComponent<ParticleSystem>(); } }

		public T GetComponent<T>() where T : Component
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool started;

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.StartCoroutine(this, routine);
		}
	}

	/// <summary>
	/// Position, z angle and scale, each relative to the parent; the scripts turn things about z only.
	/// </summary>
	public class Transform : Component
	{
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1, 1, 1);
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		float localAngle;

		public Transform parent
		{
			get { return parentTransform; }
			// Unlike Unity, which keeps the world position when parent is set, this keeps
			// localPosition, so the object moves with its new parent.
			set
			{
				if (parentTransform != null)
					parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null)
					value.children.Add(this);
			}
		}

		float angle { get { return localAngle + (parent == null ? 0 : parent.angle); } }
		Vector3 lossyScale { get { return parent == null ? localScale : Scale(parent.lossyScale, localScale); } }

		public Vector3 position
		{
			get { return parent == null ? localPosition : parent.position + Turn(Scale(parent.lossyScale, localPosition), parent.angle); }
			set
			{
				if (parent == null)
				{
					localPosition = value;
					return;
				}
				Vector3 local = Turn(value - parent.position, -parent.angle), scale = parent.lossyScale;
				localPosition = new Vector3(local.x / scale.x, local.y / scale.y, local.z / scale.z);
			}
		}

		public Quaternion rotation
		{
			get { return Quaternion.Euler(0, 0, angle); }
			set { localAngle = value.eulerAngles.z - (parent == null ? 0 : parent.angle); }
		}

		/// <summary>
		/// Only zAngle is used; Unity would also turn the object about x and y.
		/// </summary>
		public void Rotate(float xAngle, float yAngle, float zAngle)
		{
			localAngle += zAngle;
		}

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate(Vector3 translation)
		{
			position += Turn(translation, angle);
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		static Vector3 Scale(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z);
		}

		static Vector3 Turn(Vector3 v, float degrees)
		{
			double r = degrees * Math.PI / 180;
			return new Vector3((float)(v.x * Math.Cos(r) - v.y * Math.Sin(r)), (float)(v.x * Math.Sin(r) + v.y * Math.Cos(r)), v.z);
		}
	}
}
