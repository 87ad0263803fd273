// Stand-in for the engine's PlayerPrefs: typed keys with the engine's defaults (0, 0 and ""). When the
// setting PLAYERPREFS_FILE names a file, they are read from it and written back to it after each
// frame that changed them, so that they last between runs as between sessions of the game.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;
		static bool changed;

		static string FileName => Environment.GetEnvironmentVariable("PLAYERPREFS_FILE");

		/// <summary>Every key with its value: an int, a float or a string.</summary>
		public static IReadOnlyDictionary<string, object> Values => Load();

		public static int GetInt(string key) => Load().TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => Load().TryGetValue(key, out object v) && v is float f ? f : 0;
		public static string GetString(string key) => Load().TryGetValue(key, out object v) && v is string s ? s : "";

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }
		public static void SetString(string key, string value) { Set(key, value); }

		public static void DeleteAll()
		{
			values = new Dictionary<string, object>();
			changed = true;
		}

		public static void Save()
		{
			if (!changed || string.IsNullOrEmpty(FileName)) return;
			var rows = new Dictionary<string, string[]>();
			foreach (var kv in values)
				rows[kv.Key] = new[] { kv.Value.GetType().Name, Convert.ToString(kv.Value, CultureInfo.InvariantCulture) };
			System.IO.File.WriteAllText(FileName, JsonSerializer.Serialize(rows));
			changed = false;
		}

		static void Set(string key, object value)
		{
			Load()[key] = value;
			changed = true;
		}

		static Dictionary<string, object> Load()
		{
			if (values != null) return values;
			values = new Dictionary<string, object>();
			if (string.IsNullOrEmpty(FileName) || !System.IO.File.Exists(FileName)) return values;
			var rows = JsonSerializer.Deserialize<Dictionary<string, string[]>>(System.IO.File.ReadAllText(FileName));
			foreach (var kv in rows)
				values[kv.Key] = kv.Value[0] == "Int32" ? int.Parse(kv.Value[1], CultureInfo.InvariantCulture)
					: kv.Value[0] == "Single" ? float.Parse(kv.Value[1], CultureInfo.InvariantCulture) : kv.Value[1];
			return values;
		}
	}
}
