// Stand-in for the game engine (UnityEngine): GameObject with name, tag, layer, active flag, components.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Imitates GameObject: a named object whose component list starts with its Transform, plus a
	/// tag, a layer and an active flag. An object counts as active in the hierarchy only while it
	/// and every parent are active, and EnginePlayer is told of each add and activation change.
	/// </summary>
	public sealed class GameObject : Object
	{
		internal List<Component> m_Components = new List<Component>();
		internal bool m_ActiveSelf = true;
		internal bool m_KeepOnLoad;
		internal bool m_IsAsset;
		string m_Tag = "Untagged";
		int m_Layer;
		Transform m_Transform;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			m_IsAsset = EnginePlayer.s_BuildingPrefab > 0;
			m_Transform = new Transform();
			m_Transform.m_GameObject = this;
			m_Components.Add(m_Transform);
			EnginePlayer.Register(this);
		}

		public GameObject(string name, params Type[] components) : this(name)
		{
			foreach (Type t in components)
				AddComponent(t);
		}

		public GameObject gameObject { get { return this; } }
		public Transform transform { get { return m_Transform; } }

		public string tag
		{
			get { return m_Tag; }
			set { m_Tag = value ?? "Untagged"; }
		}

		public int layer
		{
			get { return m_Layer; }
			set { m_Layer = value; }
		}

		public bool activeInHierarchy
		{
			get
			{
				if (m_Destroyed || !m_ActiveSelf)
					return false;
				Transform p = m_Transform.m_Parent;
				return (object)p == null || p.gameObject.activeInHierarchy;
			}
		}

		// Unity 4: reads activeInHierarchy, writes SetActive.
		public bool active
		{
			get { return activeInHierarchy; }
			set { SetActive(value); }
		}

		public void SetActive(bool value)
		{
			if (m_ActiveSelf == value)
				return;
			m_ActiveSelf = value;
			EnginePlayer.RefreshActivation(this);
		}

		public void SetActiveRecursively(bool state)
		{
			SetFlagRecursively(state);
			EnginePlayer.RefreshActivation(this);
		}

		void SetFlagRecursively(bool state)
		{
			m_ActiveSelf = state;
			foreach (Transform child in m_Transform.m_Children)
				child.gameObject.SetFlagRecursively(state);
		}

		public Component AddComponent(Type componentType)
		{
			Component c = EnginePlayer.CreateComponent(componentType);
			return AttachComponent(c);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AttachComponent(Component c)
		{
			foreach (object a in c.GetType().GetCustomAttributes(typeof(RequireComponent), true))
			{
				Type req = ((RequireComponent)a).m_Type0;
				if (req != null && GetComponent(req) == null)
					AddComponent(req);
			}
			c.m_GameObject = this;
			m_Components.Add(c);
			EnginePlayer.ComponentAdded(c);
			return c;
		}

		public Component GetComponent(Type type)
		{
			foreach (Component c in m_Components)
				if (type.IsInstanceOfType(c) && !c.m_Destroyed)
					return c;
			return null;
		}

		public T GetComponent<T>() where T : Component
		{
			return GetComponent(typeof(T)) as T;
		}

		public T GetComponentInChildren<T>() where T : Component { return m_Transform.TreeComponent<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return m_Transform.TreeComponents<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return m_Transform.TreeComponents<T>(includeInactive); }
		public T GetComponentInParent<T>() where T : Component { return m_Transform.ParentComponent<T>(); }

		public Animation animation { get { return GetComponent<Animation>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public ParticleEmitter particleEmitter { get { return GetComponent<ParticleEmitter>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }

		public void SendMessage(string methodName, object value, SendMessageOptions options) { EnginePlayer.SendMessage(this, methodName, value, true, options); }

		public static GameObject Find(string name) { return EnginePlayer.FindGameObject(name); }

		/// <summary>
		/// A tag that no object carries gives null in this stub, while Unity throws when the tag is
		/// not defined in its tag list.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in EnginePlayer.SceneObjects())
				if (go.m_Tag == tag && go.activeInHierarchy)
					return go;
			return null;
		}
	}

	public enum SendMessageOptions
	{
		RequireReceiver = 0,
		DontRequireReceiver = 1
	}
}
