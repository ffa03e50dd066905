// Stand-in for the game engine (UnityEngine): colliders as boxes, raycasts against their world bounds, rigidbodies moved by a plain physics step that also sends trigger messages.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Behaviour
	{
		// The local box the world bounds are made from (the host lays colliders out with these).
		public Vector3 center = Vector3.zero;
		public Vector3 size = Vector3.one;
		public bool isTrigger;

		public virtual Bounds bounds { get { return Physics.WorldBounds(transform, center, size); } }

		public Rigidbody attachedRigidbody { get { return GetComponentInParent<Rigidbody>(); } }
	}

	public class BoxCollider : Collider
	{
	}

	public class MeshCollider : Collider
	{
		public Mesh sharedMesh;

		// The mesh's box when it has vertices, else the collider's center/size.
		public override Bounds bounds
		{
			get
			{
				if (sharedMesh != null && sharedMesh.vertices.Length > 0)
				{
					sharedMesh.RecalculateBounds();
					return Physics.WorldBounds(transform, sharedMesh.bounds.center, sharedMesh.bounds.size);
				}
				return base.bounds;
			}
		}
	}

	public enum ForceMode
	{
		Force = 0,
		Impulse = 1,
		VelocityChange = 2
	}

	public sealed class Rigidbody : Component
	{
		public Vector3 velocity;
		public float mass = 1f;
		public float drag;
		public bool useGravity = true;
		public bool isKinematic;

		public Quaternion rotation
		{
			get { return transform.rotation; }
			set { transform.rotation = value; }
		}

		public void MoveRotation(Quaternion rot) { transform.rotation = rot; }

		public void AddForce(Vector3 force, ForceMode mode)
		{
			if (mode == ForceMode.Impulse)
				velocity += force / mass;
			else if (mode == ForceMode.VelocityChange)
				velocity += force;
			else if (mode == ForceMode.Force)
				velocity += force * (Time.fixedDeltaTime / mass);
			else
				velocity += force * Time.fixedDeltaTime;
		}

		public void AddForce(float x, float y, float z, ForceMode mode) { AddForce(new Vector3(x, y, z), mode); }
		public void AddRelativeForce(Vector3 force, ForceMode mode) { AddForce(transform.rotation * force, mode); }
		public void AddRelativeForce(float x, float y, float z, ForceMode mode) { AddRelativeForce(new Vector3(x, y, z), mode); }
		public void AddForceAtPosition(Vector3 force, Vector3 position, ForceMode mode) { AddForce(force, mode); }
	}

	public struct ContactPoint
	{
		internal Vector3 m_Point;

		public Vector3 point { get { return m_Point; } }
	}

	// What OnCollisionEnter/Stay/Exit receive; the host or a test builds one when it sends the message.
	public class Collision
	{
		public Collider collider;
		public ContactPoint[] contacts = new ContactPoint[0];

		public Collision() { }

		public Collision(Collider other, Vector3 point)
		{
			collider = other;
			ContactPoint c = new ContactPoint();
			c.m_Point = point;
			contacts = new ContactPoint[] { c };
		}
	}

	public struct RaycastHit
	{
		internal Vector3 m_Point;
		internal float m_Distance;
		internal Collider m_Collider;

		public Vector3 point { get { return m_Point; } set { m_Point = value; } }
		public Collider collider { get { return m_Collider; } }
	}

	public sealed class Physics
	{
		public static Vector3 gravity = new Vector3(0f, -9.81f, 0f);

		// The world axis-aligned box of a local box under a transform.
		internal static Bounds WorldBounds(Transform t, Vector3 center, Vector3 size)
		{
			Vector3 e = size * 0.5f;
			Bounds b = new Bounds(t.TransformPoint(center), Vector3.zero);
			for (int i = 0; i < 8; i++)
			{
				Vector3 corner = center + new Vector3((i & 1) == 0 ? -e.x : e.x, (i & 2) == 0 ? -e.y : e.y, (i & 4) == 0 ? -e.z : e.z);
				b.Encapsulate(t.TransformPoint(corner));
			}
			return b;
		}

		// Trigger pairs overlapping after the last physics step.
		static HashSet<KeyValuePair<Collider, Collider>> s_TriggerPairs = new HashSet<KeyValuePair<Collider, Collider>>();

		// One physics step, after FixedUpdate: non-kinematic rigidbodies move by their velocity (gravity
		// and drag applied), then a trigger collider and another collider, one of them with a rigidbody,
		// whose world boxes overlap get OnTriggerEnter/Stay/Exit on both objects (and the rigidbodies'
		// objects). No collision response: solid colliders pass through each other.
		internal static void Simulate(float dt)
		{
			List<Collider> all = new List<Collider>();
			foreach (GameObject go in EnginePlayer.SceneObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				foreach (Component comp in go.m_Components.ToArray())
				{
					Rigidbody rb = comp as Rigidbody;
					if ((object)rb != null && !rb.isKinematic && !rb.m_Destroyed)
					{
						if (rb.useGravity)
							rb.velocity += gravity * dt;
						rb.velocity *= Mathf.Clamp01(1f - rb.drag * dt);
						rb.transform.position += rb.velocity * dt;
					}
					Collider c = comp as Collider;
					if ((object)c != null && c.enabled && !c.m_Destroyed)
						all.Add(c);
				}
			}
			HashSet<KeyValuePair<Collider, Collider>> now = new HashSet<KeyValuePair<Collider, Collider>>();
			for (int i = 0; i < all.Count; i++)
			{
				Rigidbody ra = all[i].attachedRigidbody;
				for (int j = i + 1; j < all.Count; j++)
				{
					Collider a = all[i], b = all[j];
					if (!a.isTrigger && !b.isTrigger)
						continue;
					Rigidbody rbb = b.attachedRigidbody;
					if (((object)ra == null && (object)rbb == null) || ((object)ra != null && (object)ra == (object)rbb))
						continue;
					if (a.bounds.Intersects(b.bounds))
						now.Add(new KeyValuePair<Collider, Collider>(a, b));
				}
			}
			foreach (KeyValuePair<Collider, Collider> p in now)
				SendTrigger(p, s_TriggerPairs.Contains(p) ? "OnTriggerStay" : "OnTriggerEnter");
			foreach (KeyValuePair<Collider, Collider> p in s_TriggerPairs)
				if (!now.Contains(p) && Live(p.Key) && Live(p.Value))
					SendTrigger(p, "OnTriggerExit");
			s_TriggerPairs = now;
		}

		static bool Live(Collider c)
		{
			return !c.m_Destroyed && c.enabled && c.gameObject.activeInHierarchy;
		}

		static void SendTrigger(KeyValuePair<Collider, Collider> p, string message)
		{
			SendTrigger(p.Key, p.Value, message);
			SendTrigger(p.Value, p.Key, message);
		}

		static void SendTrigger(Collider self, Collider other, string message)
		{
			if (!Live(self) || !Live(other))
				return;
			self.gameObject.SendMessage(message, other, SendMessageOptions.DontRequireReceiver);
			Rigidbody rb = self.attachedRigidbody;
			if ((object)rb != null && (object)rb.gameObject != (object)self.gameObject)
				rb.gameObject.SendMessage(message, other, SendMessageOptions.DontRequireReceiver);
		}

		internal static RaycastHit MakeHit(Collider c, Ray ray, float distance)
		{
			RaycastHit hit = new RaycastHit();
			hit.m_Collider = c;
			hit.m_Distance = distance;
			hit.m_Point = ray.GetPoint(distance);
			return hit;
		}

		// Every active, enabled collider in the mask that the ray meets within distance, nearest first.
		public static RaycastHit[] RaycastAll(Ray ray, float distance, int layerMask)
		{
			List<RaycastHit> hits = new List<RaycastHit>();
			foreach (GameObject go in EnginePlayer.SceneObjects())
			{
				if (!go.activeInHierarchy || (layerMask & (1 << go.layer)) == 0)
					continue;
				foreach (Component comp in go.m_Components)
				{
					Collider c = comp as Collider;
					if ((object)c == null || !c.enabled || c.m_Destroyed)
						continue;
					float d;
					if (c.bounds.IntersectRay(ray, out d) && d <= distance)
						hits.Add(MakeHit(c, ray, d));
				}
			}
			hits.Sort((a, b) => a.m_Distance.CompareTo(b.m_Distance));
			return hits.ToArray();
		}

		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			RaycastHit[] hits = RaycastAll(ray, distance, layerMask);
			hitInfo = hits.Length > 0 ? hits[0] : new RaycastHit();
			return hits.Length > 0;
		}
	}
}
