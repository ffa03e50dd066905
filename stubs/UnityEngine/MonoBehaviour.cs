// Stand-in for the game engine (UnityEngine): MonoBehaviour with coroutines, Invoke and the yield instructions.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool m_Awoken;
		internal bool m_Started;

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Coroutines.Start(this, routine, null);
		}

		public Coroutine StartCoroutine(string methodName)
		{
			return StartCoroutine(methodName, null);
		}

		public Coroutine StartCoroutine(string methodName, object value)
		{
			object result = EnginePlayer.CallMethod(this, methodName, value, value != null, true);
			IEnumerator routine = result as IEnumerator;
			if (routine == null)
				return null;
			return Coroutines.Start(this, routine, methodName);
		}

		/// <summary>
		/// This stops only coroutines started by method name, because those started from an
		/// IEnumerator carry a null name. Unity also has StopCoroutine overloads taking an
		/// IEnumerator or a Coroutine, which this stub lacks.
		/// </summary>
		public void StopCoroutine(string methodName) { Coroutines.Stop(this, methodName); }

		public void StopAllCoroutines() { Coroutines.Stop(this, null); }

		/// <summary>
		/// The repeat of -1 makes every call here fire once. Unity's InvokeRepeating, CancelInvoke
		/// and IsInvoking have no counterparts on this stub class, although the scheduler itself
		/// supports repeats and cancelling.
		/// </summary>
		public void Invoke(string methodName, float time) { Coroutines.AddInvoke(this, methodName, time, -1f); }
	}

	public class YieldInstruction
	{
	}

	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;

		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class WaitForEndOfFrame : YieldInstruction
	{
	}

	public sealed class WaitForFixedUpdate : YieldInstruction
	{
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal Coroutines.Routine m_Routine;
	}

	public class AsyncOperation : YieldInstruction
	{
		internal bool m_Done;

		public bool isDone { get { return m_Done; } }
	}

	// The coroutine and Invoke scheduler the frame loop drives.
	internal static class Coroutines
	{
		internal enum Wait { NextFrame, Seconds, EndOfFrame, Fixed, Async, Routine }

		internal sealed class Routine
		{
			internal MonoBehaviour owner;
			internal string methodName;
			internal Stack<IEnumerator> stack = new Stack<IEnumerator>();
			internal Wait wait;
			internal float until;
			internal int frame;
			internal AsyncOperation op;
			internal Routine waitFor;
			internal bool done;
		}

		sealed class InvokeEntry
		{
			internal MonoBehaviour owner;
			internal string methodName;
			internal float due;
			internal float repeat;
		}

		static List<Routine> s_Routines = new List<Routine>();
		static List<InvokeEntry> s_Invokes = new List<InvokeEntry>();

		internal static void Clear()
		{
			s_Routines.Clear();
			s_Invokes.Clear();
		}

		internal static Coroutine Start(MonoBehaviour owner, IEnumerator routine, string methodName)
		{
			if (routine == null)
				return null;
			if (!owner.gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Routine r = new Routine();
			r.owner = owner;
			r.methodName = methodName;
			r.stack.Push(routine);
			s_Routines.Add(r);
			Coroutine handle = new Coroutine();
			handle.m_Routine = r;
			Advance(r);
			return handle;
		}

		internal static void Stop(MonoBehaviour owner, string methodName)
		{
			foreach (Routine r in s_Routines.ToArray())
				if ((object)r.owner == (object)owner && (methodName == null || r.methodName == methodName))
					Finish(r);
		}

		internal static void StopAll(MonoBehaviour owner)
		{
			Stop(owner, null);
		}

		static void Finish(Routine r)
		{
			r.done = true;
			s_Routines.Remove(r);
		}

		// Runs the routine until its next yield and records what it waits for.
		static void Advance(Routine r)
		{
			while (!r.done)
			{
				IEnumerator top = r.stack.Peek();
				bool more;
				try
				{
					more = top.MoveNext();
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					Finish(r);
					return;
				}
				if (r.done)
					return;
				if (!more)
				{
					r.stack.Pop();
					if (r.stack.Count == 0)
					{
						Finish(r);
						return;
					}
					continue;
				}
				object y = top.Current;
				r.frame = Time.frameCount;
				if (y is IEnumerator)
				{
					r.stack.Push((IEnumerator)y);
					continue;
				}
				if (y is Coroutine)
				{
					Routine other = ((Coroutine)y).m_Routine;
					if (other == null || other.done)
						continue;
					r.wait = Wait.Routine;
					r.waitFor = other;
					return;
				}
				if (y is WaitForSeconds)
				{
					r.wait = Wait.Seconds;
					r.until = Time.time + ((WaitForSeconds)y).m_Seconds;
					return;
				}
				if (y is WaitForEndOfFrame)
				{
					r.wait = Wait.EndOfFrame;
					return;
				}
				if (y is WaitForFixedUpdate)
				{
					r.wait = Wait.Fixed;
					return;
				}
				if (y is AsyncOperation)
				{
					r.wait = Wait.Async;
					r.op = (AsyncOperation)y;
					return;
				}
				r.wait = Wait.NextFrame;
				return;
			}
		}

		static bool Ready(Routine r, Wait phase)
		{
			switch (r.wait)
			{
				case Wait.NextFrame:
					return phase == Wait.NextFrame && Time.frameCount > r.frame;
				case Wait.Seconds:
					return phase == Wait.NextFrame && Time.frameCount > r.frame && Time.time >= r.until;
				case Wait.Async:
					return phase == Wait.NextFrame && r.op.isDone;
				case Wait.Routine:
					return phase == Wait.NextFrame && r.waitFor.done;
				default:
					return r.wait == phase;
			}
		}

		// phase NextFrame: after Update; EndOfFrame: after LateUpdate; Fixed: after FixedUpdate.
		internal static void Resume(Wait phase)
		{
			foreach (Routine r in s_Routines.ToArray())
			{
				if (r.done)
					continue;
				if (r.owner.m_Destroyed || !r.owner.gameObject.activeInHierarchy)
				{
					Finish(r);
					continue;
				}
				if (Ready(r, phase))
					Advance(r);
			}
		}

		internal static void AddInvoke(MonoBehaviour owner, string methodName, float time, float repeat)
		{
			InvokeEntry e = new InvokeEntry();
			e.owner = owner;
			e.methodName = methodName;
			e.due = Time.time + time;
			e.repeat = repeat;
			s_Invokes.Add(e);
		}

		internal static void CancelInvoke(MonoBehaviour owner, string methodName)
		{
			s_Invokes.RemoveAll(e => (object)e.owner == (object)owner && (methodName == null || e.methodName == methodName));
		}

		internal static void RunInvokes()
		{
			foreach (InvokeEntry e in s_Invokes.ToArray())
			{
				if (!s_Invokes.Contains(e))
					continue;
				if (e.owner.m_Destroyed)
				{
					s_Invokes.Remove(e);
					continue;
				}
				if (Time.time < e.due || !e.owner.gameObject.activeInHierarchy)
					continue;
				if (e.repeat > 0f)
					e.due += e.repeat;
				else
					s_Invokes.Remove(e);
				EnginePlayer.CallMethod(e.owner, e.methodName, null, false, true);
			}
		}
	}
}
