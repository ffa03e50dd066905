// Stand-in for the game engine (UnityEngine): Instantiate's deep copy of objects, hierarchies and their serialized fields.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Instantiate in two ways. A lone asset is copied field by field. For a GameObject
	/// tree, every object and component is built first, and then fields are copied through a map so
	/// that references inside the tree point to the copies.
	/// </summary>
	internal static class Instantiator
	{
		static readonly object Skip = new object();

		internal static Object Copy(Object original, bool place, Vector3 position, Quaternion rotation)
		{
			if ((object)original == null || original.m_Destroyed)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject go = original as GameObject;
			Component comp = original as Component;
			if ((object)comp != null)
				go = comp.gameObject;
			if ((object)go == null)
			{
				Object copy = (Object)JsonReader.New(original.GetType());
				CopyFields(original, copy, new Dictionary<object, object>(ReferenceEqualityComparer.Instance));
				copy.name = original.name + "(Clone)";
				return copy;
			}

			Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			List<Transform> tree = new List<Transform>();
			go.transform.CollectTree(tree);
			List<KeyValuePair<Component, Component>> pairs = new List<KeyValuePair<Component, Component>>();
			GameObject root = null;
			EnginePlayer.BeginDeferred();
			try
			{
				foreach (Transform t in tree)
				{
					GameObject src = t.gameObject;
					GameObject dst = new GameObject(src.name);
					dst.tag = src.tag;
					dst.layer = src.layer;
					dst.m_ActiveSelf = src.m_ActiveSelf;
					map[src] = dst;
					map[t] = dst.transform;
					if ((object)root == null)
						root = dst;
					else
						dst.transform.SetParent((Transform)map[t.parent], false);
					dst.transform.localPosition = t.localPosition;
					dst.transform.localRotation = t.localRotation;
					dst.transform.localScale = t.localScale;
					foreach (Component c in src.m_Components)
					{
						if (c is Transform || c.m_Destroyed)
							continue;
						Component cc = EnginePlayer.CreateComponent(c.GetType());
						cc.m_GameObject = dst;
						dst.m_Components.Add(cc);
						map[c] = cc;
						pairs.Add(new KeyValuePair<Component, Component>(c, cc));
					}
				}
				foreach (KeyValuePair<Component, Component> p in pairs)
				{
					CopyFields(p.Key, p.Value, map);
					if (p.Key is Behaviour)
						((Behaviour)p.Value).m_Enabled = ((Behaviour)p.Key).m_Enabled;
					p.Value.OnCopied(p.Key);
				}
				root.name = go.name + "(Clone)";
				if (place)
				{
					root.transform.position = position;
					root.transform.rotation = rotation;
				}
			}
			finally
			{
				EnginePlayer.EndDeferred();
			}
			EnginePlayer.RefreshActivation(root);
			return (object)comp != null ? (Object)map[comp] : root;
		}

		static bool IsBookkeeping(Type t)
		{
			return t == typeof(Object) || t == typeof(Component) || t == typeof(Behaviour) || t == typeof(MonoBehaviour) || t == typeof(Transform);
		}

		// Game types: public and [SerializeField] fields, as the engine serializes them. Engine types: all
		// their own fields but [NonSerialized] ones.
		internal static void CopyFields(object src, object dst, Dictionary<object, object> map)
		{
			for (Type t = src.GetType(); t != null && t != typeof(object); t = t.BaseType)
			{
				if (IsBookkeeping(t))
					continue;
				bool engine = t.Assembly == typeof(Object).Assembly;
				foreach (FieldInfo f in t.GetFields(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
				{
					if (f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType))
						continue;
					if (!engine && (f.IsInitOnly || f.FieldType.IsInterface || (!f.IsPublic && !f.IsDefined(typeof(SerializeField), false))))
						continue;
					object v = CloneValue(f.GetValue(src), map);
					if (v != Skip)
						f.SetValue(dst, v);
				}
			}
		}

		static object CloneValue(object v, Dictionary<object, object> map)
		{
			if (v == null)
				return null;
			Type type = v.GetType();
			if (v is Object)
			{
				object mapped;
				return map.TryGetValue(v, out mapped) ? mapped : v;
			}
			if (type.IsValueType || v is string || v is Type)
				return v;
			object done;
			if (map.TryGetValue(v, out done))
				return done;
			if (type.IsArray)
			{
				Array a = (Array)v;
				if (a.Rank != 1)
					return Skip;
				Array copy = Array.CreateInstance(type.GetElementType(), a.Length);
				map[v] = copy;
				for (int i = 0; i < a.Length; i++)
				{
					object e = CloneValue(a.GetValue(i), map);
					copy.SetValue(e == Skip ? null : e, i);
				}
				return copy;
			}
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
			{
				IList list = (IList)Activator.CreateInstance(type);
				map[v] = list;
				foreach (object item in (IList)v)
				{
					object e = CloneValue(item, map);
					list.Add(e == Skip ? null : e);
				}
				return list;
			}
			// Other library types are not serialized: the copy keeps what its constructor made.
			string ns = type.Namespace ?? "";
			if (ns == "System" || ns.StartsWith("System.") || ns.StartsWith("Microsoft."))
				return Skip;
			// Here any other class is copied whether or not it has [Serializable], and one
			// instance shared by two fields stays shared. Unity skips classes without
			// [Serializable] and writes each shared reference as its own copy.
			object obj = JsonReader.New(type);
			map[v] = obj;
			CopyFields(v, obj, map);
			return obj;
		}
	}
}
