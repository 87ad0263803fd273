using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts the engine's stand-in afresh (no objects, empty PlayerPrefs) and, as the engine
/// does, puts scripts on objects of their own, runs the frames and passes on clicks.
/// </summary>
public abstract class GameTest
{
	protected readonly List<string> Said = new List<string>();

	protected GameTest()
	{
		Engine.Reset();
		Engine.Print = Said.Add;
		Proxy(ClosedPort());
		SetHour(DateTime.UtcNow.Hour);
	}

	protected static T Put<T>(string name = null) where T : MonoBehaviour
	{
		var go = new GameObject(name ?? typeof(T).Name);
		go.AddComponent<TextMesh>();
		go.AddComponent<Rigidbody2D>();
		return go.AddComponent<T>();
	}

	protected static GameObject Obj(string name, bool active = true)
	{
		var go = new GameObject(name);
		go.SetActive(active);
		return go;
	}

	/// <summary>Gives each object field left unset a new object named after the field, as the scene does.</summary>
	protected static T Fill<T>(T script) where T : MonoBehaviour
	{
		foreach (var f in typeof(T).GetFields())
			if (f.FieldType == typeof(GameObject) && f.GetValue(script) == null) f.SetValue(script, Obj(f.Name));
		return script;
	}

	protected static void Frames(int n) { while (n-- > 0) Engine.Frame(); }

	protected static void Click(Component c)
	{
		Engine.Click(c.gameObject);
		Engine.Frame();
	}

	protected static string Loaded => Engine.Levels.Count == 0 ? null : Engine.Levels[Engine.Levels.Count - 1];

	/// <summary>Sends every HTTP request of the game, and of the scripts' own requests, through this port of loopback.</summary>
	protected static void Proxy(int port)
	{
		HttpClient.DefaultProxy = WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port);
	}

	protected static int ClosedPort()
	{
		var l = new TcpListener(IPAddress.Loopback, 0);
		l.Start();
		int port = ((IPEndPoint)l.LocalEndpoint).Port;
		l.Stop();
		return port;
	}

	/// <summary>Makes the local clock read this hour of the 24, through TZ.</summary>
	protected static void SetHour(int hour)
	{
		int offset = ((hour - DateTime.UtcNow.Hour) % 24 + 36) % 24 - 12;
		Environment.SetEnvironmentVariable("TZ", offset >= 0 ? "Etc/GMT-" + offset : "Etc/GMT+" + -offset);
		TimeZoneInfo.ClearCachedData();
	}
}
