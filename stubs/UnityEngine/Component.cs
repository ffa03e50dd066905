// Stand-in for the game engine (UnityEngine): Component and Behaviour (the parts every component shares).
namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject m_GameObject;

		public GameObject gameObject { get { return m_GameObject; } }
		public Transform transform { get { return (object)m_GameObject == null ? null : m_GameObject.transform; } }

		internal override string GetName() { return (object)m_GameObject == null ? base.GetName() : m_GameObject.name; }

		internal override void SetName(string value)
		{
			if ((object)m_GameObject == null)
				base.SetName(value);
			else
				m_GameObject.name = value;
		}

		public string tag
		{
			get { return m_GameObject.tag; }
			set { m_GameObject.tag = value; }
		}

		// Unity 3: the GameObject's active flag.
		public bool active
		{
			get { return m_GameObject.active; }
			set { m_GameObject.active = value; }
		}

		public Animation animation { get { return m_GameObject.animation; } }
		public Renderer renderer { get { return m_GameObject.renderer; } }
		public Collider collider { get { return m_GameObject.collider; } }
		public Camera camera { get { return m_GameObject.camera; } }
		public AudioSource audio { get { return m_GameObject.audio; } }

		public T GetComponent<T>() where T : Component { return m_GameObject.GetComponent<T>(); }
		public T GetComponentInChildren<T>() where T : Component { return m_GameObject.GetComponentInChildren<T>(); }
		public T[] GetComponentsInChildren<T>() where T : Component { return m_GameObject.GetComponentsInChildren<T>(); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) where T : Component { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
		public T GetComponentInParent<T>() where T : Component { return m_GameObject.GetComponentInParent<T>(); }

		// Called after Instantiate has copied the fields; engine components fix up their own state.
		internal virtual void OnCopied(Component original) { }
	}

	public class Behaviour : Component
	{
		internal bool m_Enabled = true;
		internal bool m_WasEnabled;

		// The engine's own reaction when the behaviour becomes active and enabled.
		internal virtual void OnEngineEnable() { }

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (m_Enabled == value)
					return;
				m_Enabled = value;
				EnginePlayer.RefreshBehaviour(this);
			}
		}

		public bool isActiveAndEnabled { get { return m_Enabled && (object)m_GameObject != null && m_GameObject.activeInHierarchy; } }
	}
}
