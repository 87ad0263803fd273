// Stand-in for the engine's player: it does the engine's part and nothing more. It puts each script
// named on the command line on an object of its own (with a TextMesh and a Rigidbody2D, as the scene
// objects have), sets the fields given (an object or script field to the object named on the command
// line, as a scene joins them), fills the object and script fields left unset, sets the
// PlayerPrefs given, runs the frames, passes on a click or Escape, and prints what the engine shows.
//   Player SCRIPT [field=value ...] [NAME:SCRIPT [field=value ...]] ... [--pref key=value ...]
//          [--seconds S] [--click] [--escape]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

static class Program
{
	static readonly Assembly Game = typeof(inputyou).Assembly;
	static readonly List<MonoBehaviour> Scripts = new List<MonoBehaviour>();
	static readonly List<GameObject> Objects = new List<GameObject>();

	static int Main(string[] args)
	{
		if (Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") == null)
			Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", "playerprefs.json");
		float seconds = 5;
		bool click = false, escape = false;
		var named = new List<MonoBehaviour>();
		var joins = new List<(MonoBehaviour script, FieldInfo field, string name)>();
		try
		{
			for (int i = 0; i < args.Length; i++)
			{
				string a = args[i];
				if (a == "--click") click = true;
				else if (a == "--escape") escape = true;
				else if (a == "--seconds") seconds = float.Parse(args[++i], CultureInfo.InvariantCulture);
				else if (a == "--pref") SetPref(args[++i]);
				else if (a.Contains('=')) SetField(named.Last(), a.Substring(0, a.IndexOf('=')), a.Substring(a.IndexOf('=') + 1), joins);
				else
				{
					string[] parts = a.Split(':');
					Type type = Game.GetTypes().FirstOrDefault(t => t.Name == parts[parts.Length - 1] && typeof(MonoBehaviour).IsAssignableFrom(t));
					if (type == null) throw new ArgumentException("no script of the game is named " + parts[parts.Length - 1]);
					named.Add(Make(parts[0], type));
				}
			}
			if (named.Count == 0) throw new ArgumentException("name a script of the game");
			foreach (var (script, field, name) in joins) field.SetValue(script, Join(named, name, field.FieldType));
		}
		catch (Exception e) when (e is ArgumentException || e is FormatException || e is InvalidOperationException || e is IndexOutOfRangeException)
		{
			Console.Error.WriteLine(e.Message);
			Console.Error.WriteLine("usage: Player SCRIPT [field=value ...] [NAME:SCRIPT [field=value ...]] ... [--pref key=value ...] [--seconds S] [--click] [--escape]");
			return 2;
		}
		for (int i = 0; i < Scripts.Count; i++) Fill(Scripts[i]);
		var before = PlayerPrefs.Values.ToDictionary(kv => kv.Key, kv => kv.Value);

		Engine.Frame();
		if (click) foreach (MonoBehaviour s in named) Engine.Click(s.gameObject);
		if (escape) Engine.Press(KeyCode.Escape);
		Engine.Run(seconds - Engine.Step);

		Console.WriteLine("Objects:");
		foreach (GameObject go in Objects)
		{
			TextMesh mesh = go.GetComponent<TextMesh>();
			Console.WriteLine("  " + go.name + (go.destroyed ? " destroyed" : go.activeSelf ? " active" : " inactive") + " " + go.transform.position
				+ string.Format(CultureInfo.InvariantCulture, " rotation {0:0.00}", go.transform.eulerAngles.z)
				+ (mesh != null && mesh.text != null ? " text " + Show(mesh.text) : ""));
		}
		Console.WriteLine("Scripts:");
		foreach (MonoBehaviour s in Scripts)
			foreach (FieldInfo f in s.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
				Console.WriteLine("  " + s.gameObject.name + "." + f.Name + " = " + Show(f.GetValue(s)));
		Console.WriteLine("PlayerPrefs changed:");
		foreach (var kv in PlayerPrefs.Values)
			if (!before.TryGetValue(kv.Key, out object old) || !old.Equals(kv.Value))
				Console.WriteLine("  " + kv.Key + " = " + Show(kv.Value));
		return 0;
	}

	static MonoBehaviour Make(string name, Type type)
	{
		var go = new GameObject(name);
		go.AddComponent<TextMesh>();
		go.AddComponent<Rigidbody2D>();
		Objects.Add(go);
		var script = (MonoBehaviour)go.AddComponent(type);
		Scripts.Add(script);
		return script;
	}

	static void SetField(MonoBehaviour script, string name, string value, List<(MonoBehaviour, FieldInfo, string)> joins)
	{
		FieldInfo f = script.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
		if (f == null) throw new ArgumentException(script.GetType().Name + " has no public field " + name);
		if (f.FieldType == typeof(InputField))
		{
			Fill(script);
			((InputField)f.GetValue(script)).text = value;
		}
		else if (f.FieldType == typeof(int)) f.SetValue(script, int.Parse(value, CultureInfo.InvariantCulture));
		else if (f.FieldType == typeof(float)) f.SetValue(script, float.Parse(value, CultureInfo.InvariantCulture));
		else if (f.FieldType == typeof(bool)) f.SetValue(script, bool.Parse(value));
		else if (f.FieldType == typeof(string)) f.SetValue(script, value);
		else if (f.FieldType == typeof(GameObject) || IsScript(f.FieldType)) joins.Add((script, f, value));
		else throw new ArgumentException(name + " is not an int, float, bool, string, InputField, object or script");
	}

	/// <summary>The object named on the command line, or for a script type that object's script of that type.</summary>
	static object Join(List<MonoBehaviour> named, string name, Type type)
	{
		MonoBehaviour s = named.FirstOrDefault(n => n.gameObject.name == name && (type == typeof(GameObject) || type.IsInstanceOfType(n)));
		if (s == null) throw new ArgumentException("no object named " + name + " on the command line holds a " + type.Name);
		return type == typeof(GameObject) ? s.gameObject : s;
	}

	static bool IsScript(Type type) => type.Assembly == Game && typeof(MonoBehaviour).IsAssignableFrom(type);

	/// <summary>Gives each public object, input field or script field left unset a new object named after the field.</summary>
	static void Fill(MonoBehaviour script)
	{
		foreach (FieldInfo f in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			if (f.GetValue(script) != null) continue;
			if (f.FieldType == typeof(GameObject) || f.FieldType == typeof(InputField))
			{
				var go = new GameObject(f.Name);
				Objects.Add(go);
				f.SetValue(script, f.FieldType == typeof(GameObject) ? go : go.AddComponent<InputField>());
			}
			else if (IsScript(f.FieldType))
				f.SetValue(script, Make(f.Name, f.FieldType));
		}
	}

	static void SetPref(string pref)
	{
		string key = pref.Substring(0, pref.IndexOf('=')), value = pref.Substring(pref.IndexOf('=') + 1);
		if (int.TryParse(value, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out int i)) PlayerPrefs.SetInt(key, i);
		else if (value.Contains('.') && float.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out float f)) PlayerPrefs.SetFloat(key, f);
		else PlayerPrefs.SetString(key, value);
	}

	static string Show(object value) => value switch
	{
		null => "null",
		string s => "\"" + s.Replace("\n", "\\n") + "\"",
		float f => f.ToString(CultureInfo.InvariantCulture),
		UnityEngine.Object o => o.name,
		_ => value.ToString()
	};
}
