// Stand-in for the game engine (UnityEngine): the legacy Animation component, its states, clips, curves and events.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum WrapMode
	{
		Once = 1,
		Loop = 2,
		PingPong = 4,
		Default = 0,
		ClampForever = 8,
		Clamp = 1
	}

	public enum AnimationBlendMode
	{
		Blend = 0,
		Additive = 1
	}

	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public enum QueueMode
	{
		CompleteOthers = 0,
		PlayNow = 2
	}

	public class TrackedReference
	{
		public static bool operator ==(TrackedReference x, TrackedReference y) { return (object)x == (object)y; }
		public static bool operator !=(TrackedReference x, TrackedReference y) { return (object)x != (object)y; }
		public override bool Equals(object o) { return (object)this == o; }
		public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
	}

	public sealed class AnimationEvent
	{
		public string functionName = "";
		public float time;
		public int intParameter;
		public float floatParameter;
		public string stringParameter = "";
		public Object objectReferenceParameter;

		public AnimationEvent() { }

		internal AnimationEvent Copy() { return (AnimationEvent)MemberwiseClone(); }
	}

	public struct Keyframe
	{
		public float time;
		public float value;
		public float inTangent;
		public float outTangent;

		public Keyframe(float time, float value) { this.time = time; this.value = value; inTangent = 0f; outTangent = 0f; }
		public Keyframe(float time, float value, float inTangent, float outTangent) { this.time = time; this.value = value; this.inTangent = inTangent; this.outTangent = outTangent; }
	}

	public class AnimationCurve
	{
		public Keyframe[] keys;

		public AnimationCurve() { keys = new Keyframe[0]; }
		public AnimationCurve(params Keyframe[] keys) { this.keys = keys ?? new Keyframe[0]; }

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			float tangent = timeEnd == timeStart ? 0f : (valueEnd - valueStart) / (timeEnd - timeStart);
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, tangent), new Keyframe(timeEnd, valueEnd, tangent, 0f));
		}

		public static AnimationCurve EaseInOut(float timeStart, float valueStart, float timeEnd, float valueEnd)
		{
			return new AnimationCurve(new Keyframe(timeStart, valueStart, 0f, 0f), new Keyframe(timeEnd, valueEnd, 0f, 0f));
		}

		// Hermite between keys; before the first and after the last key the end values hold.
		public float Evaluate(float t)
		{
			if (keys.Length == 0)
				return 0f;
			if (t <= keys[0].time)
				return keys[0].value;
			Keyframe last = keys[keys.Length - 1];
			if (t >= last.time)
				return last.value;
			for (int i = 0; i < keys.Length - 1; i++)
			{
				Keyframe a = keys[i], b = keys[i + 1];
				if (t > b.time)
					continue;
				float dt = b.time - a.time;
				if (dt <= 0f)
					return b.value;
				float s = (t - a.time) / dt, s2 = s * s, s3 = s2 * s;
				return (2f * s3 - 3f * s2 + 1f) * a.value + (s3 - 2f * s2 + s) * a.outTangent * dt
					+ (-2f * s3 + 3f * s2) * b.value + (s3 - s2) * b.inTangent * dt;
			}
			return last.value;
		}
	}

	public sealed class AnimationClip : Object
	{
		internal float m_Length;
		internal List<AnimationEvent> m_Events = new List<AnimationEvent>();
		internal List<ClipCurve> m_Curves = new List<ClipCurve>();

		internal sealed class ClipCurve
		{
			public string path;
			public Type type;
			public string property;
			public AnimationCurve curve;
		}

		public float frameRate = 30f;
		public WrapMode wrapMode = WrapMode.Default;

		public AnimationClip() { }

		// Placeholder clips: the host names them and sets their length.
		public AnimationClip(string name, float length)
		{
			this.name = name;
			m_Length = length;
		}

		// Settable in the stand-in, so the host can make placeholder clips.
		public float length
		{
			get { return m_Length; }
			set { m_Length = value; }
		}

		public void AddEvent(AnimationEvent evt)
		{
			m_Events.Add(evt.Copy());
			m_Events.Sort((x, y) => x.time.CompareTo(y.time));
		}

		public void SetCurve(string relativePath, Type type, string propertyName, AnimationCurve curve)
		{
			m_Curves.RemoveAll(c => c.path == relativePath && c.type == type && c.property == propertyName);
			if (curve == null)
				return;
			ClipCurve cc = new ClipCurve();
			cc.path = relativePath ?? "";
			cc.type = type;
			cc.property = propertyName;
			cc.curve = curve;
			m_Curves.Add(cc);
			foreach (Keyframe k in curve.keys)
				if (k.time > m_Length)
					m_Length = k.time;
		}
	}

	public sealed class AnimationState : TrackedReference
	{
		internal Animation m_Animation;
		internal AnimationClip m_Clip;
		internal string m_Name;
		internal bool m_Enabled;
		internal float m_Time;
		internal float m_TargetWeight;
		internal float m_FadeSpeed;
		internal bool m_StopWhenFaded;
		internal bool m_JustStarted;
		// Changes whenever the state is played, rewound or stopped (so an event handler's restart is seen).
		internal int m_Version;

		public float speed = 1f;
		public float weight;
		public WrapMode wrapMode = WrapMode.Default;
		public int layer;
		public AnimationBlendMode blendMode = AnimationBlendMode.Blend;

		public string name { get { return m_Name; } set { m_Name = value; } }
		public AnimationClip clip { get { return m_Clip; } }
		public float length { get { return m_Clip == null ? 0f : m_Clip.length; } }

		public bool enabled
		{
			get { return m_Enabled; }
			set
			{
				if (value && !m_Enabled)
					m_JustStarted = true;
				m_Enabled = value;
			}
		}

		public float time
		{
			get { return m_Time; }
			set
			{
				m_Time = value;
				m_JustStarted = true;
				m_Version++;
			}
		}

		public float normalizedTime
		{
			get { return length > 0f ? m_Time / length : 0f; }
			set { time = value * length; }
		}

		internal WrapMode EffectiveWrapMode
		{
			get
			{
				if (wrapMode != WrapMode.Default)
					return wrapMode;
				if ((object)m_Animation != null && m_Animation.wrapMode != WrapMode.Default)
					return m_Animation.wrapMode;
				if (m_Clip != null && m_Clip.wrapMode != WrapMode.Default)
					return m_Clip.wrapMode;
				return WrapMode.Once;
			}
		}
	}

	public sealed class Animation : Behaviour, IEnumerable
	{
		[NonSerialized]
		internal List<AnimationState> m_States = new List<AnimationState>();
		[NonSerialized]
		List<KeyValuePair<AnimationState, PlayMode>> m_Queue = new List<KeyValuePair<AnimationState, PlayMode>>();

		public AnimationClip clip;
		public bool playAutomatically = true;
		public WrapMode wrapMode = WrapMode.Default;

		public AnimationState this[string name]
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.m_Name == name)
						return s;
				return null;
			}
		}

		public bool isPlaying
		{
			get
			{
				foreach (AnimationState s in m_States)
					if (s.m_Enabled)
						return true;
				return false;
			}
		}

		public IEnumerator GetEnumerator() { return new List<AnimationState>(m_States).GetEnumerator(); }

		public AnimationClip GetClip(string name)
		{
			AnimationState s = this[name];
			return s == null ? null : s.m_Clip;
		}

		public void AddClip(AnimationClip clip, string newName)
		{
			AnimationState s = this[newName];
			if (s == null)
			{
				s = new AnimationState();
				s.m_Animation = this;
				s.m_Name = newName;
				m_States.Add(s);
			}
			s.m_Clip = clip;
			if (this.clip == null)
				this.clip = clip;
		}

		// A part of a clip, frames firstFrame..lastFrame, as a new clip.
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame)
		{
			AddClip(clip, newName, firstFrame, lastFrame, false);
		}

		/// <summary>
		/// Only the events in range are carried over, shifted so firstFrame becomes time 0, and
		/// addLoopFrame is ignored. Unity's sub-clip also keeps the source clip's curves over that
		/// range, and with addLoopFrame it appends a frame that matches the first.
		/// </summary>
		public void AddClip(AnimationClip clip, string newName, int firstFrame, int lastFrame, bool addLoopFrame)
		{
			AnimationClip part = new AnimationClip();
			part.name = newName;
			part.frameRate = clip.frameRate;
			part.wrapMode = clip.wrapMode;
			float start = firstFrame / clip.frameRate, end = lastFrame / clip.frameRate;
			part.m_Length = Math.Max(0f, Math.Min(end, clip.length) - start);
			foreach (AnimationEvent e in clip.m_Events)
				if (e.time >= start && e.time <= end)
				{
					AnimationEvent c = e.Copy();
					c.time -= start;
					part.m_Events.Add(c);
				}
			AnimationClip keep = this.clip;
			AddClip(part, newName);
			this.clip = keep ?? part;
		}

		AnimationState EnsureDefault()
		{
			if (clip == null)
				return null;
			AnimationState s = this[clip.name];
			if (s == null)
			{
				foreach (AnimationState x in m_States)
					if (x.m_Clip == clip)
						return x;
				AddClip(clip, clip.name);
				s = this[clip.name];
			}
			return s;
		}

		public bool Play()
		{
			AnimationState s = EnsureDefault();
			return s != null && Play(s.m_Name, PlayMode.StopSameLayer);
		}

		public bool Play(string animation) { return Play(animation, PlayMode.StopSameLayer); }

		public bool Play(string animation, PlayMode mode)
		{
			AnimationState s = this[animation];
			if (s == null)
			{
				Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
				return false;
			}
			StopOthers(s, mode, 0f);
			Start(s);
			s.weight = 1f;
			s.m_TargetWeight = 1f;
			s.m_FadeSpeed = 0f;
			s.m_StopWhenFaded = false;
			return true;
		}

		void Start(AnimationState s)
		{
			if (!s.m_Enabled)
			{
				s.m_Enabled = true;
				s.m_JustStarted = true;
				s.m_Version++;
			}
		}

		void StopOthers(AnimationState keep, PlayMode mode, float fadeLength)
		{
			foreach (AnimationState o in m_States)
			{
				if (o == keep || !o.m_Enabled)
					continue;
				if (mode == PlayMode.StopSameLayer && o.layer != keep.layer)
					continue;
				if (fadeLength <= 0f)
					StopState(o);
				else
				{
					o.m_TargetWeight = 0f;
					o.m_FadeSpeed = o.weight / fadeLength;
					o.m_StopWhenFaded = true;
				}
			}
		}

		static void StopState(AnimationState s)
		{
			s.m_Enabled = false;
			s.m_Time = 0f;
			s.weight = 0f;
			s.m_StopWhenFaded = false;
			s.m_Version++;
		}

		public void CrossFade(string animation) { CrossFade(animation, 0.3f, PlayMode.StopSameLayer); }
		public void CrossFade(string animation, float fadeLength) { CrossFade(animation, fadeLength, PlayMode.StopSameLayer); }

		public void CrossFade(string animation, float fadeLength, PlayMode mode)
		{
			AnimationState s = this[animation];
			if (s == null)
			{
				Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
				return;
			}
			StopOthers(s, mode, fadeLength);
			Start(s);
			FadeTo(s, 1f, fadeLength);
		}

		static void FadeTo(AnimationState s, float target, float fadeLength)
		{
			s.m_StopWhenFaded = false;
			s.m_TargetWeight = target;
			if (fadeLength <= 0f)
			{
				s.weight = target;
				s.m_FadeSpeed = 0f;
			}
			else
				s.m_FadeSpeed = Math.Abs(target - s.weight) / fadeLength;
		}

		public void Blend(string animation) { Blend(animation, 1f, 0.3f); }
		public void Blend(string animation, float targetWeight) { Blend(animation, targetWeight, 0.3f); }

		public void Blend(string animation, float targetWeight, float fadeLength)
		{
			AnimationState s = this[animation];
			if (s == null)
				return;
			Start(s);
			FadeTo(s, targetWeight, fadeLength);
		}

		public AnimationState PlayQueued(string animation) { return Queue(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer, 0f); }
		public AnimationState PlayQueued(string animation, QueueMode queue, PlayMode mode) { return Queue(animation, queue, mode, 0f); }
		public AnimationState CrossFadeQueued(string animation) { return Queue(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer, 0.3f); }
		public AnimationState CrossFadeQueued(string animation, float fadeLength) { return Queue(animation, QueueMode.CompleteOthers, PlayMode.StopSameLayer, fadeLength); }
		public AnimationState CrossFadeQueued(string animation, float fadeLength, QueueMode queue, PlayMode mode) { return Queue(animation, queue, mode, fadeLength); }

		/// <summary>
		/// Plays and returns the named state itself. In Unity, PlayQueued and CrossFadeQueued play
		/// a temporary copy of the state instead, and the copy is removed once it finishes.
		/// </summary>
		AnimationState Queue(string animation, QueueMode queue, PlayMode mode, float fadeLength)
		{
			AnimationState s = this[animation];
			if (s == null)
				return null;
			if (queue == QueueMode.PlayNow || !isPlaying)
			{
				if (fadeLength > 0f)
					CrossFade(animation, fadeLength, mode);
				else
					Play(animation, mode);
				return s;
			}
			m_Queue.Add(new KeyValuePair<AnimationState, PlayMode>(s, mode));
			return s;
		}

		public void Rewind()
		{
			foreach (AnimationState s in m_States)
				s.time = 0f;
		}

		public void Rewind(string name)
		{
			AnimationState s = this[name];
			if (s != null)
				s.time = 0f;
		}

		public void Stop()
		{
			m_Queue.Clear();
			foreach (AnimationState s in m_States)
				StopState(s);
		}

		public void Stop(string name)
		{
			AnimationState s = this[name];
			if (s != null)
				StopState(s);
		}

		public void Sample()
		{
			foreach (AnimationState s in m_States)
				if (s.m_Enabled)
					ApplyCurves(s, s.m_Time);
		}

		/// <summary>
		/// Does nothing here, unlike Unity, where SyncLayer keeps the playback of the layer's
		/// states in step.
		/// </summary>
		public void SyncLayer(int layer) { }

		public bool IsPlaying(string name)
		{
			AnimationState s = this[name];
			return s != null && s.m_Enabled;
		}

		internal override void OnEngineEnable()
		{
			if (playAutomatically && clip != null)
				Play();
		}

		internal override void OnCopied(Component original)
		{
			Animation src = (Animation)original;
			m_States = new List<AnimationState>();
			m_Queue = new List<KeyValuePair<AnimationState, PlayMode>>();
			foreach (AnimationState o in src.m_States)
			{
				AnimationState s = new AnimationState();
				s.m_Animation = this;
				s.m_Name = o.m_Name;
				s.m_Clip = o.m_Clip;
				s.speed = o.speed;
				s.wrapMode = o.wrapMode;
				s.layer = o.layer;
				s.blendMode = o.blendMode;
				m_States.Add(s);
			}
		}

		// One frame: times advance, events fire when playback passes them, non-looping clips stop at their end.
		internal void Advance(float dt)
		{
			foreach (AnimationState s in m_States.ToArray())
			{
				if (!s.m_Enabled)
					continue;
				if (s.m_FadeSpeed > 0f)
				{
					s.weight = Mathf.MoveTowards(s.weight, s.m_TargetWeight, s.m_FadeSpeed * dt);
					if (s.weight == s.m_TargetWeight)
					{
						s.m_FadeSpeed = 0f;
						if (s.m_StopWhenFaded && s.weight <= 0f)
						{
							StopState(s);
							continue;
						}
					}
				}
				AdvanceState(s, dt);
				if (m_Destroyed || !gameObject.activeInHierarchy)
					return;
			}
			if (m_Queue.Count > 0)
			{
				KeyValuePair<AnimationState, PlayMode> next = m_Queue[0];
				bool busy = false;
				foreach (AnimationState s in m_States)
					if (s.m_Enabled && (next.Value == PlayMode.StopAll || s.layer == next.Key.layer))
						busy = true;
				if (!busy)
				{
					m_Queue.RemoveAt(0);
					next.Key.m_Time = 0f;
					Play(next.Key.m_Name, next.Value);
				}
			}
		}

		void AdvanceState(AnimationState s, float dt)
		{
			float length = s.length;
			float prev = s.m_Time;
			bool inclusive = s.m_JustStarted;
			s.m_JustStarted = false;
			float cur = prev + dt * s.speed;
			WrapMode mode = s.EffectiveWrapMode;
			bool loops = mode == WrapMode.Loop || mode == WrapMode.PingPong;
			bool ends = false;
			if (!loops && mode != WrapMode.ClampForever)
			{
				if (s.speed >= 0f && cur >= length)
				{
					cur = length;
					ends = true;
				}
				else if (s.speed < 0f && cur <= 0f)
				{
					cur = 0f;
					ends = true;
				}
			}
			s.m_Time = cur;
			int version = s.m_Version;
			ApplyCurves(s, cur);
			FireEvents(s, prev, cur, inclusive, loops, mode == WrapMode.ClampForever);
			if (ends && s.m_Version == version && s.m_Enabled)
				StopState(s);
		}

		void FireEvents(AnimationState s, float prev, float cur, bool inclusive, bool loops, bool clampForever)
		{
			AnimationClip c = s.m_Clip;
			if (c == null || c.m_Events.Count == 0 || prev == cur)
				return;
			float length = c.length;
			float lo = Math.Min(prev, cur), hi = Math.Max(prev, cur);
			List<AnimationEvent> due = new List<AnimationEvent>();
			if (loops && length > 0f)
			{
				for (float k = Mathf.Floor(lo / length); k * length <= hi; k++)
					foreach (AnimationEvent e in c.m_Events)
					{
						float t = k * length + e.time;
						if ((t > lo || (inclusive && t == lo)) && t <= hi)
							due.Add(e);
					}
			}
			else
			{
				if (clampForever)
				{
					lo = Math.Min(lo, length);
					hi = Math.Min(hi, length);
					if (lo == hi && !inclusive)
						return;
				}
				foreach (AnimationEvent e in c.m_Events)
					if ((e.time > lo || (inclusive && e.time == lo) || (s.speed < 0f && e.time == lo && cur == 0f)) && e.time <= hi)
						due.Add(e);
				if (s.speed < 0f)
					due.Reverse();
			}
			foreach (AnimationEvent e in due)
			{
				if (m_Destroyed || !gameObject.activeInHierarchy)
					return;
				EnginePlayer.SendAnimationEvent(gameObject, e);
			}
		}

		/// <summary>
		/// Each enabled state's curves are written straight to their targets in state order,
		/// ignoring weight, layer and blendMode, so the last state wins. Unity blends them by
		/// weight per layer.
		/// </summary>
		void ApplyCurves(AnimationState s, float time)
		{
			AnimationClip c = s.m_Clip;
			if (c == null || c.m_Curves.Count == 0)
				return;
			float length = c.length;
			float t = time;
			WrapMode mode = s.EffectiveWrapMode;
			if (mode == WrapMode.Loop && length > 0f)
				t = Mathf.Repeat(time, length);
			else if (mode == WrapMode.PingPong && length > 0f)
				t = Mathf.PingPong(time, length);
			foreach (AnimationClip.ClipCurve cc in c.m_Curves)
			{
				Transform target = cc.path.Length == 0 ? transform : transform.Find(cc.path);
				if ((object)target == null)
					continue;
				float v = cc.curve.Evaluate(t);
				if (cc.type == typeof(Transform))
					ApplyTransform(target, cc.property, v);
				else if (cc.type == typeof(Material))
				{
					// Any Material curve sets a channel of the renderer's material.color, whatever
					// shader property its name gives, unlike Unity, which animates the named
					// property.
					Renderer r = target.gameObject.renderer;
					if ((object)r != null)
						r.material.color = SetChannel(r.material.color, cc.property, v);
				}
			}
		}

		/// <summary>
		/// Only position, scale and Euler-angle axes are applied. Unity also animates localRotation
		/// curves and other components' properties, which this stub stores but never applies.
		/// </summary>
		static void ApplyTransform(Transform t, string property, float v)
		{
			int dot = property.LastIndexOf('.');
			if (dot < 0)
				return;
			string prop = property.Substring(0, dot), axis = property.Substring(dot + 1);
			switch (prop)
			{
				case "localPosition":
				case "m_LocalPosition":
					t.localPosition = SetAxis(t.localPosition, axis, v);
					break;
				case "localScale":
				case "m_LocalScale":
					t.localScale = SetAxis(t.localScale, axis, v);
					break;
				case "localEulerAngles":
					t.localEulerAngles = SetAxis(t.localEulerAngles, axis, v);
					break;
			}
		}

		static Vector3 SetAxis(Vector3 p, string axis, float v)
		{
			if (axis == "x") p.x = v;
			else if (axis == "y") p.y = v;
			else if (axis == "z") p.z = v;
			return p;
		}

		static Color SetChannel(Color c, string property, float v)
		{
			if (property.EndsWith(".r")) c.r = v;
			else if (property.EndsWith(".g")) c.g = v;
			else if (property.EndsWith(".b")) c.b = v;
			else if (property.EndsWith(".a")) c.a = v;
			return c;
		}
	}
}
