// Stand-in for the game engine (UnityEngine): PlayerPrefs, kept in a file in the persistent data folder and written on each change.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public sealed class PlayerPrefs
	{
		static Dictionary<string, object> s_Values;
		static string s_LoadedFrom;

		/// <summary>
		/// Values live in a text file under the persistent data path rather than in Unity's
		/// platform store, and the file is read again whenever that path changes.
		/// </summary>
		static string FilePath { get { return Path.Combine(EnginePlayer.PersistentDataPath, "PlayerPrefs.txt"); } }

		static Dictionary<string, object> Values
		{
			get
			{
				if (s_Values == null || s_LoadedFrom != FilePath)
					Load();
				return s_Values;
			}
		}

		// One entry a line: type letter, tab, key (base64), tab, value (invariant; strings base64).
		internal static void Load()
		{
			s_Values = new Dictionary<string, object>();
			s_LoadedFrom = FilePath;
			if (!File.Exists(s_LoadedFrom))
				return;
			foreach (string line in File.ReadAllLines(s_LoadedFrom))
			{
				string[] parts = line.Split('\t');
				if (parts.Length != 3)
					continue;
				try
				{
					string key = Encoding.UTF8.GetString(Convert.FromBase64String(parts[1]));
					switch (parts[0])
					{
						case "i":
							s_Values[key] = int.Parse(parts[2], CultureInfo.InvariantCulture);
							break;
						case "f":
							s_Values[key] = float.Parse(parts[2], CultureInfo.InvariantCulture);
							break;
						case "s":
							s_Values[key] = Encoding.UTF8.GetString(Convert.FromBase64String(parts[2]));
							break;
					}
				}
				catch (FormatException)
				{
				}
			}
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> kv in Values)
			{
				string key = Convert.ToBase64String(Encoding.UTF8.GetBytes(kv.Key));
				if (kv.Value is int)
					lines.Add("i\t" + key + "\t" + ((int)kv.Value).ToString(CultureInfo.InvariantCulture));
				else if (kv.Value is float)
					lines.Add("f\t" + key + "\t" + ((float)kv.Value).ToString("R", CultureInfo.InvariantCulture));
				else
					lines.Add("s\t" + key + "\t" + Convert.ToBase64String(Encoding.UTF8.GetBytes((string)kv.Value)));
			}
			Directory.CreateDirectory(EnginePlayer.PersistentDataPath);
			File.WriteAllLines(FilePath, lines);
		}

		static void Set(string key, object value)
		{
			// Every SetInt and SetFloat rewrites the whole file at once, unlike Unity, which keeps
			// changes in memory until Save or quit.
			Values[key] = value;
			Save();
		}

		public static void SetInt(string key, int value) { Set(key, value); }
		public static void SetFloat(string key, float value) { Set(key, value); }

		public static int GetInt(string key) { return GetInt(key, 0); }

		public static int GetInt(string key, int defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is int ? (int)v : defaultValue;
		}

		public static float GetFloat(string key, float defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is float ? (float)v : defaultValue;
		}

		public static void DeleteKey(string key)
		{
			if (Values.Remove(key))
				Save();
		}
	}
}
