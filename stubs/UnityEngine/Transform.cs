// Stand-in for the game engine (UnityEngine): Transform, the hierarchy with local and world position/rotation/scale.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space
	{
		/// <summary>
		/// Only Self is defined here, where Unity also has World as 0; Translate treats any value
		/// other than Self as world space.
		/// </summary>
		Self = 1
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform m_Parent;
		internal List<Transform> m_Children = new List<Transform>();
		Vector3 m_LocalPosition = Vector3.zero;
		Quaternion m_LocalRotation = Quaternion.identity;
		Vector3 m_LocalScale = Vector3.one;

		public Vector3 localPosition
		{
			get { return m_LocalPosition; }
			set { m_LocalPosition = value; }
		}

		public Quaternion localRotation
		{
			get { return m_LocalRotation; }
			set { m_LocalRotation = value; }
		}

		public Vector3 localScale
		{
			get { return m_LocalScale; }
			set { m_LocalScale = value; }
		}

		public Vector3 localEulerAngles
		{
			get { return m_LocalRotation.eulerAngles; }
			set { m_LocalRotation = Quaternion.Euler(value); }
		}

		public Vector3 position
		{
			get { return (object)m_Parent == null ? m_LocalPosition : m_Parent.TransformPoint(m_LocalPosition); }
			set { m_LocalPosition = (object)m_Parent == null ? value : m_Parent.InverseTransformPoint(value); }
		}

		public Quaternion rotation
		{
			get { return (object)m_Parent == null ? m_LocalRotation : m_Parent.rotation * m_LocalRotation; }
			set { m_LocalRotation = (object)m_Parent == null ? value : Quaternion.Inverse(m_Parent.rotation) * value; }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 lossyScale
		{
			get { return (object)m_Parent == null ? m_LocalScale : Vector3.Scale(m_Parent.lossyScale, m_LocalScale); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forward; }
			set { rotation = Quaternion.LookRotation(value); }
		}

		public Vector3 right { get { return rotation * Vector3.right; } }
		public Vector3 up { get { return rotation * Vector3.up; } }

		public Transform parent
		{
			get { return m_Parent; }
			set { SetParent(value, true); }
		}

		public Transform root
		{
			get
			{
				Transform t = this;
				while ((object)t.m_Parent != null)
					t = t.m_Parent;
				return t;
			}
		}

		public void SetParent(Transform p, bool worldPositionStays)
		{
			if ((object)p == (object)m_Parent)
				return;
			Vector3 pos = position;
			Quaternion rot = rotation;
			Vector3 scale = lossyScale;
			if ((object)m_Parent != null)
				m_Parent.m_Children.Remove(this);
			m_Parent = p;
			if ((object)p != null)
				p.m_Children.Add(this);
			if (worldPositionStays)
			{
				position = pos;
				rotation = rot;
				Vector3 ps = (object)p == null ? Vector3.one : p.lossyScale;
				m_LocalScale = new Vector3(Div(scale.x, ps.x), Div(scale.y, ps.y), Div(scale.z, ps.z));
			}
			EnginePlayer.RefreshActivation(gameObject);
		}

		static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

		public Vector3 TransformPoint(Vector3 p)
		{
			Vector3 v = m_LocalRotation * Vector3.Scale(m_LocalScale, p) + m_LocalPosition;
			return (object)m_Parent == null ? v : m_Parent.TransformPoint(v);
		}

		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = (object)m_Parent == null ? p : m_Parent.InverseTransformPoint(p);
			v = Quaternion.Inverse(m_LocalRotation) * (v - m_LocalPosition);
			return new Vector3(Div(v.x, m_LocalScale.x), Div(v.y, m_LocalScale.y), Div(v.z, m_LocalScale.z));
		}

		public Vector3 TransformDirection(Vector3 d) { return rotation * d; }

		public void Translate(Vector3 translation, Space relativeTo)
		{
			position += relativeTo == Space.Self ? TransformDirection(translation) : translation;
		}

		public void Translate(float x, float y, float z) { Translate(new Vector3(x, y, z), Space.Self); }

		public Transform GetChild(int index) { return m_Children[index]; }
		public int GetChildCount() { return m_Children.Count; }

		// A child by name, or a path "a/b" below this transform.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				if (part.Length == 0)
					continue;
				Transform next = null;
				foreach (Transform c in t.m_Children)
					if (c.name == part)
					{
						next = c;
						break;
					}
				if ((object)next == null)
					return null;
				t = next;
			}
			return t;
		}

		public Transform FindChild(string name) { return Find(name); }

		public IEnumerator GetEnumerator() { return new List<Transform>(m_Children).GetEnumerator(); }

		// Depth first, this object first.
		internal void CollectTree(List<Transform> into)
		{
			into.Add(this);
			foreach (Transform c in m_Children)
				c.CollectTree(into);
		}

		internal Component TreeComponent(Type type)
		{
			List<Transform> all = new List<Transform>();
			CollectTree(all);
			foreach (Transform t in all)
			{
				if (!t.gameObject.activeInHierarchy)
					continue;
				Component c = t.gameObject.GetComponent(type);
				if ((object)c != null)
					return c;
			}
			return null;
		}

		internal T TreeComponent<T>() where T : Component { return TreeComponent(typeof(T)) as T; }

		internal T[] TreeComponents<T>(bool includeInactive) where T : Component
		{
			List<Transform> all = new List<Transform>();
			CollectTree(all);
			List<T> found = new List<T>();
			foreach (Transform t in all)
			{
				if (!includeInactive && !t.gameObject.activeInHierarchy)
					continue;
				foreach (Component c in t.gameObject.m_Components)
					if (c is T && !c.m_Destroyed)
						found.Add((T)c);
			}
			return found.ToArray();
		}

		internal T ParentComponent<T>() where T : Component
		{
			for (Transform t = this; (object)t != null; t = t.m_Parent)
			{
				T c = t.gameObject.GetComponent<T>();
				if ((object)c != null && t.gameObject.activeInHierarchy)
					return c;
			}
			return null;
		}
	}
}
