// Stand-in for the game engine (UnityEngine): Resources.Load of data files (JSON), registered prefabs and blank art placeholders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;

namespace UnityEngine
{
	public sealed class TextAsset : Object
	{
		internal string m_Text = "";
	}

	public sealed class Resources
	{
		static Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>();

		internal static void Clear() { s_Loaded.Clear(); }

		public static Object Load(string path) { return Load(path, typeof(Object)); }

		// A registered prefab (or its component of the type), a data file "<path>.json" read into the
		// type's fields, a blank placeholder for audio, textures and materials; else null.
		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance ?? typeof(Object);
			GameObject prefab = EnginePlayer.BuildPrefab(path);
			if ((object)prefab != null)
			{
				if (type.IsInstanceOfType(prefab))
					return prefab;
				if (typeof(Component).IsAssignableFrom(type))
					return prefab.GetComponent(type);
				return null;
			}
			string key = path + "|" + type.FullName;
			Object found;
			if (s_Loaded.TryGetValue(key, out found) && !found.m_Destroyed)
				return found;
			found = LoadData(path, type);
			if ((object)found != null)
			{
				found.name = Path.GetFileName(path);
				s_Loaded[key] = found;
			}
			return found;
		}

		static Object LoadData(string path, Type type)
		{
			string file = Path.Combine(EnginePlayer.ResourcesFolder, path + ".json");
			if (File.Exists(file) && !typeof(Component).IsAssignableFrom(type) && type != typeof(GameObject) && type != typeof(Object))
			{
				using (JsonDocument doc = JsonDocument.Parse(File.ReadAllText(file), new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }))
					return (Object)JsonReader.Read(type, doc.RootElement);
			}
			string text = Path.Combine(EnginePlayer.ResourcesFolder, path + ".txt");
			if (File.Exists(text) && type.IsAssignableFrom(typeof(TextAsset)))
			{
				TextAsset t = new TextAsset();
				t.m_Text = File.ReadAllText(text);
				return t;
			}
			// Audio clips, textures and materials come back as blank objects even when no such
			// resource exists, unlike Unity, which returns null for a missing path.
			if (type == typeof(AudioClip))
				return new AudioClip(Path.GetFileName(path), 1f);
			if (type == typeof(Texture) || type == typeof(Texture2D))
				return new Texture2D(1, 1);
			if (type == typeof(Material))
				return new Material((Shader)null);
			return null;
		}

		public static Object[] FindObjectsOfTypeAll(Type type)
		{
			List<Object> all = new List<Object>();
			foreach (GameObject go in EnginePlayer.SceneObjects())
			{
				if (type.IsInstanceOfType(go))
					all.Add(go);
				foreach (Component c in go.m_Components)
					if (type.IsInstanceOfType(c))
						all.Add(c);
			}
			foreach (GameObject go in EnginePlayer.Prefabs())
			{
				List<Transform> tree = new List<Transform>();
				go.transform.CollectTree(tree);
				foreach (Transform t in tree)
				{
					if (type.IsInstanceOfType(t.gameObject))
						all.Add(t.gameObject);
					foreach (Component c in t.gameObject.m_Components)
						if (type.IsInstanceOfType(c))
							all.Add(c);
				}
			}
			foreach (Object o in s_Loaded.Values)
				if (!o.m_Destroyed && type.IsInstanceOfType(o) && !all.Contains(o))
					all.Add(o);
			return all.ToArray();
		}

		/// <summary>
		/// Frees nothing and returns an operation that is already done; loaded objects stay cached
		/// until Clear.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets()
		{
			AsyncOperation op = new AsyncOperation();
			op.m_Done = true;
			return op;
		}
	}

	// Reads a JSON value into a type's public and [SerializeField] fields (settable properties as a fallback).
	internal static class JsonReader
	{
		internal static object Read(Type type, JsonElement e)
		{
			if (e.ValueKind == JsonValueKind.Null || e.ValueKind == JsonValueKind.Undefined)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (type == typeof(string))
				return e.ValueKind == JsonValueKind.String ? e.GetString() : e.GetRawText();
			if (type.IsEnum)
			{
				if (e.ValueKind == JsonValueKind.String)
					return Enum.Parse(type, e.GetString(), true);
				return Enum.ToObject(type, e.GetInt64());
			}
			if (type == typeof(bool))
				return e.ValueKind == JsonValueKind.True || (e.ValueKind == JsonValueKind.Number && e.GetInt32() != 0);
			if (type.IsPrimitive || type == typeof(decimal))
			{
				if (e.ValueKind == JsonValueKind.String)
					return Convert.ChangeType(e.GetString(), type, System.Globalization.CultureInfo.InvariantCulture);
				return Convert.ChangeType(e.GetDouble(), type, System.Globalization.CultureInfo.InvariantCulture);
			}
			if (type.IsArray)
			{
				Type el = type.GetElementType();
				if (e.ValueKind != JsonValueKind.Array)
					return Array.CreateInstance(el, 0);
				Array a = Array.CreateInstance(el, e.GetArrayLength());
				int i = 0;
				foreach (JsonElement item in e.EnumerateArray())
					a.SetValue(Read(el, item), i++);
				return a;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				Type el = type.GetGenericArguments()[0];
				IList list = (IList)Activator.CreateInstance(type);
				if (e.ValueKind == JsonValueKind.Array)
					foreach (JsonElement item in e.EnumerateArray())
						list.Add(Read(el, item));
				return list;
			}
			if (typeof(Object).IsAssignableFrom(type) && e.ValueKind == JsonValueKind.String)
				return Resources.Load(e.GetString(), type);
			if (e.ValueKind != JsonValueKind.Object)
				return type.IsValueType ? Activator.CreateInstance(type) : null;
			if (typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject))
				return null;
			object target = New(type);
			Fill(target, e);
			return target;
		}

		internal static object New(Type type)
		{
			if (type.IsValueType)
				return Activator.CreateInstance(type);
			try
			{
				return Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
			}
		}

		static void Fill(object target, JsonElement e)
		{
			Type type = target.GetType();
			foreach (JsonProperty p in e.EnumerateObject())
			{
				FieldInfo f = FindField(type, p.Name);
				if (f != null)
				{
					f.SetValue(target, Read(f.FieldType, p.Value));
					continue;
				}
				PropertyInfo prop = type.GetProperty(p.Name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.IgnoreCase);
				if (prop != null && prop.CanWrite && prop.GetIndexParameters().Length == 0)
					prop.SetValue(target, Read(prop.PropertyType, p.Value));
			}
		}

		static FieldInfo FindField(Type type, string name)
		{
			FieldInfo loose = null;
			for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false))
						continue;
					if (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false))
						continue;
					if (f.Name == name)
						return f;
					if (loose == null && string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
						loose = f;
				}
			return loose;
		}
	}
}
