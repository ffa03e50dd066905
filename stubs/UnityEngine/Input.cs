// Stand-in for the game engine (UnityEngine): Input, fed by the host (EnginePlayer.SetMouse / PressKey).
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>
	/// Imitates Input from keys and mouse states queued by the host; BeginFrame turns them into
	/// this frame's down, held and up sets and takes one mouse state.
	/// </summary>
	public sealed class Input
	{
		struct MouseEvent
		{
			public Vector3 position;
			public bool down;
		}

		static Queue<MouseEvent> s_MouseQueue = new Queue<MouseEvent>();
		static List<KeyCode> s_KeyQueue = new List<KeyCode>();
		static HashSet<KeyCode> s_KeysDown = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_KeysHeld = new HashSet<KeyCode>();
		static HashSet<KeyCode> s_KeysUp = new HashSet<KeyCode>();
		static Vector3 s_MousePosition;
		static Vector3 s_MouseDelta;
		static bool s_Button, s_ButtonDown, s_ButtonUp;

		public static Vector3 mousePosition { get { return s_MousePosition; } }
		public static bool anyKey { get { return s_KeysHeld.Count > 0 || s_Button; } }
		public static bool multiTouchEnabled { get; set; }
		// A desktop host: no touches.
		public static int touchCount { get { return 0; } }

		public static Touch GetTouch(int index)
		{
			throw new System.ArgumentException("Index out of bounds.");
		}

		public static bool GetKeyDown(KeyCode key) { return s_KeysDown.Contains(key); }
		public static bool GetKey(KeyCode key) { return s_KeysHeld.Contains(key); }
		public static bool GetKeyUp(KeyCode key) { return s_KeysUp.Contains(key); }
		/// <summary>
		/// This stub tracks only button 0, so it always gives false for the right and middle
		/// buttons, which Unity reports.
		/// </summary>
		public static bool GetMouseButton(int button) { return button == 0 && s_Button; }
		public static bool GetMouseButtonDown(int button) { return button == 0 && s_ButtonDown; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && s_ButtonUp; }

		public static float GetAxis(string axisName)
		{
			switch (axisName)
			{
				case "Mouse X":
					return s_MouseDelta.x * 0.1f;
				case "Mouse Y":
					return s_MouseDelta.y * 0.1f;
				case "Horizontal":
					return (GetKey(KeyCode.RightArrow) ? 1f : 0f) - (GetKey(KeyCode.LeftArrow) ? 1f : 0f);
				case "Vertical":
					return (GetKey(KeyCode.UpArrow) ? 1f : 0f) - (GetKey(KeyCode.DownArrow) ? 1f : 0f);
				// An unknown axis name gives 0 in this stub, while Unity throws for an axis not
				// set up in its input manager.
				default:
					return 0f;
			}
		}

		internal static void QueueMouse(Vector3 position, bool down)
		{
			MouseEvent e;
			e.position = position;
			e.down = down;
			s_MouseQueue.Enqueue(e);
		}

		internal static void QueueKey(KeyCode key) { s_KeyQueue.Add(key); }

		// Keys the host holds down over many frames (EnginePlayer.HoldKey).
		static HashSet<KeyCode> s_KeysHeldByHost = new HashSet<KeyCode>();

		internal static void HoldKey(KeyCode key, bool held)
		{
			if (held)
				s_KeysHeldByHost.Add(key);
			else
				s_KeysHeldByHost.Remove(key);
		}

		// One queued mouse state and the keys pressed since the last frame become this frame's input.
		internal static void BeginFrame()
		{
			HashSet<KeyCode> before = s_KeysHeld;
			s_KeysDown = new HashSet<KeyCode>(s_KeyQueue);
			s_KeysHeld = new HashSet<KeyCode>(s_KeyQueue);
			foreach (KeyCode k in s_KeysHeldByHost)
			{
				s_KeysHeld.Add(k);
				if (!before.Contains(k))
					s_KeysDown.Add(k);
			}
			before.ExceptWith(s_KeysHeldByHost);
			s_KeysUp = before;
			s_KeyQueue.Clear();
			s_ButtonDown = false;
			s_ButtonUp = false;
			s_MouseDelta = Vector3.zero;
			if (s_MouseQueue.Count > 0)
			{
				MouseEvent e = s_MouseQueue.Dequeue();
				s_MouseDelta = e.position - s_MousePosition;
				s_MousePosition = e.position;
				s_ButtonDown = e.down && !s_Button;
				s_ButtonUp = !e.down && s_Button;
				s_Button = e.down;
			}
		}

		internal static void Reset()
		{
			s_MouseQueue.Clear();
			s_KeyQueue.Clear();
			s_KeysHeldByHost.Clear();
			s_KeysDown.Clear();
			s_KeysHeld.Clear();
			s_KeysUp.Clear();
			s_MousePosition = Vector3.zero;
			s_MouseDelta = Vector3.zero;
			s_Button = s_ButtonDown = s_ButtonUp = false;
		}
	}

	public struct Touch
	{
		internal Vector2 m_Position;
		internal Vector2 m_PositionDelta;
		internal TouchPhase m_Phase;

		public Vector2 position { get { return m_Position; } }
		public Vector2 deltaPosition { get { return m_PositionDelta; } }
		public TouchPhase phase { get { return m_Phase; } }
	}

	public enum TouchPhase
	{
		Began = 0,
		Moved = 1,
		Ended = 3,
		Canceled = 4
	}

	public enum KeyCode
	{
		Escape = 27,
		Alpha1 = 49,
		Alpha2 = 50,
		Q = 113,
		UpArrow = 273,
		DownArrow = 274,
		RightArrow = 275,
		LeftArrow = 276
	}
}
