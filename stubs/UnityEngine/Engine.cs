// Stand-in for the engine's frame loop, and for Time, Input, Application, Debug and WaitForSeconds.
// The player and the tests drive it: Awake of every new behaviour before any Start, Start before
// that behaviour's first Update, physics, clicks, Update, coroutines, then destroys and scene loads.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>Seconds of game time that a frame lasts at a timeScale of 1.</summary>
		public const float Step = 0.02f;

		internal class Routine
		{
			public MonoBehaviour owner;
			public IEnumerator body;
			public float until;
			public int frame;
		}

		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<MonoBehaviour> fresh = new List<MonoBehaviour>();
		internal static readonly List<GameObject> destroying = new List<GameObject>();
		static readonly List<MonoBehaviour> awake = new List<MonoBehaviour>();
		static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
		static List<Routine> routines = new List<Routine>();
		static readonly List<GameObject> clicks = new List<GameObject>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static string level;
		internal static float now;
		internal static int frames;

		/// <summary>Each scene loaded, in order.</summary>
		public static readonly List<string> Levels = new List<string>();

		/// <summary>Where the engine's output goes: Debug lines, scene loads and calls to the device.</summary>
		public static Action<string> Print = Console.WriteLine;

		/// <summary>Starts afresh: no objects, empty PlayerPrefs, game time at 0 and timeScale at 1.</summary>
		public static void Reset()
		{
			foreach (GameObject go in objects) go.destroyed = true;
			objects.Clear(); fresh.Clear(); awake.Clear(); live.Clear(); routines.Clear();
			destroying.Clear(); clicks.Clear(); keys.Clear(); Levels.Clear();
			level = null; now = 0; frames = 0; Time.timeScale = 1;
			AndroidJavaClass.Calls.Clear();
			PlayerPrefs.DeleteAll();
		}

		public static void Click(GameObject go) { clicks.Add(go); }

		public static void Press(KeyCode key) { keys.Add(key); }

		/// <summary>Runs the frames that the seconds hold at a timeScale of 1.</summary>
		public static void Run(float seconds)
		{
			for (int n = (int)Math.Round(seconds / Step); n > 0; n--) Frame();
		}

		public static void Frame()
		{
			frames++;
			now += Time.deltaTime;
			foreach (MonoBehaviour b in fresh.ToArray())
				if (Alive(b)) { fresh.Remove(b); awake.Add(b); Call(b, "Awake"); }
			foreach (MonoBehaviour b in awake.ToArray())
				if (Alive(b))
				{
					awake.Remove(b);
					live.Add(b);
					if (Call(b, "Start") is IEnumerator routine) b.StartCoroutine(routine);
				}
			foreach (GameObject go in objects.ToArray())
			{
				Rigidbody2D body = go.GetComponent<Rigidbody2D>();
				if (go.active && body != null) body.Step(Time.deltaTime);
			}
			foreach (GameObject go in clicks)
				foreach (Component c in go.components.ToArray())
					if (c is MonoBehaviour b && live.Contains(b) && Alive(b)) Call(b, "OnMouseUp");
			clicks.Clear();
			foreach (MonoBehaviour b in live.ToArray())
				if (Alive(b)) Call(b, "Update");
			List<Routine> waiting = routines;
			routines = new List<Routine>();
			foreach (Routine r in waiting)
				if (!Alive(r.owner)) continue;
				else if (r.frame < frames && now >= r.until) Resume(r);
				else routines.Add(r);
			keys.Clear();
			foreach (GameObject go in destroying) End(go);
			destroying.Clear();
			if (level != null)
			{
				string name = level;
				level = null;
				foreach (GameObject go in objects.ToArray())
					if (!go.kept) End(go);
				Levels.Add(name);
				Print("Loaded level " + name);
			}
			PlayerPrefs.Save();
		}

		internal static void Resume(Routine r)
		{
			try { if (!r.body.MoveNext()) return; }
			catch (Exception e) { Print("Exception: " + e); return; }
			r.frame = frames;
			r.until = r.body.Current is WaitForSeconds wait ? now + wait.seconds : now;
			routines.Add(r);
		}

		static bool Alive(MonoBehaviour b) => b.gameObject.active && !b.gameObject.destroyed;

		static void End(GameObject go)
		{
			if (go == null || go.destroyed) return;
			go.destroyed = true;
			objects.Remove(go);
			foreach (Component c in go.components)
				if (c is MonoBehaviour b) { fresh.Remove(b); awake.Remove(b); live.Remove(b); }
		}

		static object Call(MonoBehaviour b, string method)
		{
			MethodInfo m = b.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			if (m == null) return null;
			try { return m.Invoke(b, null); }
			catch (TargetInvocationException e) { Print("Exception: " + e.InnerException); return null; }
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime => Engine.Step * timeScale;
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		public static bool GetKeyDown(KeyCode key) => Engine.keys.Contains(key);
	}

	public static class Application
	{
		/// <summary>The load takes place at the end of the frame.</summary>
		public static void LoadLevel(string name) { Engine.level = name; }
	}

	public static class Debug
	{
		public static void Log(object message) { Engine.Print(message?.ToString()); }
		public static void LogWarning(object message) { Engine.Print("Warning: " + message); }
		public static void LogError(object message) { Engine.Print("Error: " + message); }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
