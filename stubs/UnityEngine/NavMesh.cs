// Stand-in for the game engine (UnityEngine): NavMesh and NavMeshAgent. Agents walk straight to their destination; there is no mesh data.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct NavMeshHit
	{
		internal Vector3 m_Position;
		internal int m_Mask;

		public Vector3 position { get { return m_Position; } set { m_Position = value; } }
		public int mask { get { return m_Mask; } set { m_Mask = value; } }
	}

	public sealed class NavMeshPath
	{
		internal Vector3[] m_Corners = new Vector3[0];

		public NavMeshPath() { }

		public Vector3[] corners { get { return (Vector3[])m_Corners.Clone(); } }
	}

	public sealed class NavMesh
	{
		// Without mesh data every point is walkable, on layer 0 ("Default").
		static List<string> s_Layers = new List<string> { "Default", "Not Walkable", "Jump" };

		// Areas a scene marks with a layer of its own, as a baked mesh holds them: boxes (height
		// ignored) and their layer masks; the rest of the mesh is layer 0, mask 1. A level load
		// clears them.
		static List<Bounds> s_AreaBounds = new List<Bounds>();
		static List<int> s_AreaMasks = new List<int>();

		internal static void AddArea(Bounds area, int mask)
		{
			s_AreaBounds.Add(area);
			s_AreaMasks.Add(mask);
		}

		internal static void ClearAreas()
		{
			s_AreaBounds.Clear();
			s_AreaMasks.Clear();
		}

		// The mask of the last marked area holding the point, else 1.
		internal static int MaskAt(Vector3 p)
		{
			for (int i = s_AreaBounds.Count - 1; i >= 0; i--)
			{
				Bounds b = s_AreaBounds[i];
				if (p.x >= b.min.x && p.x <= b.max.x && p.z >= b.min.z && p.z <= b.max.z)
					return s_AreaMasks[i];
			}
			return 1;
		}

		// The built-in layers, then each other name gets the next free index on first use.
		public static int GetNavMeshLayerFromName(string layerName)
		{
			int i = s_Layers.IndexOf(layerName);
			if (i >= 0)
				return i;
			if (s_Layers.Count >= 32)
				return -1;
			s_Layers.Add(layerName);
			return s_Layers.Count - 1;
		}

		public static bool FindClosestEdge(Vector3 sourcePosition, out NavMeshHit hit, int passableMask)
		{
			hit = new NavMeshHit();
			hit.m_Position = sourcePosition;
			hit.m_Mask = 1;
			return true;
		}

		public static bool CalculatePath(Vector3 sourcePosition, Vector3 targetPosition, int passableMask, NavMeshPath path)
		{
			path.m_Corners = new Vector3[] { sourcePosition, targetPosition };
			return true;
		}
	}

	public sealed class NavMeshAgent : Behaviour
	{
		bool m_HasPath;
		bool m_Stopped;
		Vector3 m_Destination;
		Vector3 m_Velocity;
		Vector3 m_NextPosition;
		bool m_HasNext;

		public float speed = 3.5f;
		public float stoppingDistance;
		public int walkableMask = -1;
		public bool updatePosition = true;
		public bool updateRotation = true;

		public bool hasPath { get { return m_HasPath; } }
		public Vector3 velocity { get { return m_Velocity; } set { m_Velocity = value; } }

		public Vector3 nextPosition
		{
			// With updatePosition the agent follows its transform, so a moved transform is a teleport.
			get { return m_HasNext && !updatePosition ? m_NextPosition : transform.position; }
			set
			{
				m_NextPosition = value;
				m_HasNext = true;
			}
		}

		public Vector3 destination
		{
			get { return m_HasPath ? m_Destination : transform.position; }
			set { SetDestination(value); }
		}

		public bool SetDestination(Vector3 target)
		{
			m_Destination = target;
			m_HasPath = true;
			m_Stopped = false;
			return true;
		}

		public bool CalculatePath(Vector3 targetPosition, NavMeshPath path)
		{
			return NavMesh.CalculatePath(nextPosition, targetPosition, walkableMask, path);
		}

		public bool SetPath(NavMeshPath path)
		{
			if (path == null || path.m_Corners.Length == 0)
				return false;
			return SetDestination(path.m_Corners[path.m_Corners.Length - 1]);
		}

		public void ResetPath()
		{
			m_HasPath = false;
			m_Velocity = Vector3.zero;
		}

		public void Stop() { Stop(false); }

		public void Stop(bool stopUpdates)
		{
			m_Stopped = true;
			m_Velocity = Vector3.zero;
		}

		public void Resume() { m_Stopped = false; }

		// The point maxDistance along the path and the mask of the area there; true when the path ends before it.
		public bool SamplePathPosition(int passableMask, float maxDistance, out NavMeshHit hit)
		{
			hit = new NavMeshHit();
			Vector3 from = nextPosition;
			Vector3 to = m_HasPath ? m_Destination : from;
			float d = Vector3.Distance(from, to);
			hit.m_Position = Vector3.MoveTowards(from, to, maxDistance);
			hit.m_Mask = NavMesh.MaskAt(hit.m_Position);
			return d <= maxDistance;
		}

		// One frame of straight-line walking at speed; the path ends on arrival.
		internal void Advance(float dt)
		{
			Vector3 pos = nextPosition;
			if (!m_HasPath || m_Stopped)
			{
				m_Velocity = Vector3.zero;
				return;
			}
			Vector3 to = m_Destination;
			to.y = pos.y;
			float remaining = Vector3.Distance(pos, m_Destination);
			// Within the stopping distance the agent has arrived and its path is done.
			if (remaining <= Math.Max(stoppingDistance, 0f) + 1e-3f)
			{
				m_Velocity = Vector3.zero;
				m_HasPath = false;
				return;
			}
			Vector3 next = Vector3.MoveTowards(pos, m_Destination, speed * dt);
			if (stoppingDistance > 0f && Vector3.Distance(next, m_Destination) < stoppingDistance)
				next = m_Destination + (pos - m_Destination).normalized * stoppingDistance;
			m_Velocity = dt > 0f ? (next - pos) / dt : Vector3.zero;
			m_NextPosition = next;
			m_HasNext = true;
			if (updatePosition)
				transform.position = next;
			if (updateRotation && (next - pos).sqrMagnitude > 1e-10f)
			{
				Vector3 dir = next - pos;
				dir.y = 0f;
				if (dir.sqrMagnitude > 1e-10f)
					transform.rotation = Quaternion.LookRotation(dir);
			}
			if (next == m_Destination)
			{
				m_HasPath = false;
				m_Velocity = Vector3.zero;
			}
		}

		internal override void OnEngineEnable()
		{
			m_NextPosition = transform.position;
			m_HasNext = true;
		}
	}
}
