// Stand-in for the engine's scene objects: Object, GameObject, Component, MonoBehaviour and Transform.
// Behaviours join the frame loop (Engine) when they are added; a scene load ends the objects that
// DontDestroyOnLoad does not keep.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public virtual string name { get; set; } = string.Empty;

		public static void Destroy(Object obj)
		{
			if (obj is GameObject go) Engine.destroying.Add(go);
		}

		public static void DontDestroyOnLoad(Object target)
		{
			if (target is GameObject go) go.kept = true;
		}
	}

	public class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool active = true;
		internal bool kept;
		public bool destroyed { get; internal set; }

		public GameObject(string name)
		{
			this.name = name;
			AddComponent<Transform>();
			Engine.objects.Add(this);
		}

		public Transform transform => GetComponent<Transform>();
		public bool activeSelf => active;

		public void SetActive(bool value) { active = value; }

		public T GetComponent<T>() where T : Component
		{
			foreach (Component c in components)
				if (c is T t) return t;
			return null;
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour b) Engine.fresh.Add(b);
			return c;
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in Engine.objects)
				if (go.active && go.name == name) return go;
			return null;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public override string name => gameObject.name;

		public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component
	{
		public void StartCoroutine(IEnumerator routine) { Engine.Resume(new Engine.Routine { owner = this, body = routine }); }
	}

	/// <summary>Position and rotation of a 2D object: it turns about z only.</summary>
	public class Transform : Component
	{
		public Vector3 position;
		internal float angle;

		/// <summary>The turn in degrees from 0 to 360, as the engine reports it.</summary>
		public Vector3 eulerAngles => new Vector3(0, 0, (angle + 360) % 360);

		public Vector3 right
		{
			get
			{
				double a = angle * Math.PI / 180;
				return new Vector3((float)Math.Cos(a), (float)Math.Sin(a), 0);
			}
		}

		/// <summary>Moves along the object's own axes, as the engine's default Space.Self does.</summary>
		public void Translate(Vector3 translation)
		{
			Vector3 r = right;
			position = position + new Vector3(r.x * translation.x - r.y * translation.y, r.y * translation.x + r.x * translation.y, translation.z);
		}

		public void Rotate(Vector3 eulers) { angle = (angle + eulers.z) % 360; }
	}
}
