// Stand-in for the game engine (UnityEngine): the engine player's part, driven by host/ and tests.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class EnginePlayer
	{
		public static string ResourcesFolder = System.IO.Path.Combine(AppContext.BaseDirectory, "Resources");
		public static string PersistentDataPath = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "engine-player");
		public static float FrameTime = 1f / 30f;
		public static bool QuitCalled;
		public static List<string> OpenedUrls = new List<string>();
		// Every line Debug.Log/LogWarning/LogError printed, as printed.
		public static List<string> LogLines = new List<string>();
		// Application.isEditor: true while the host plays the editor's part (a developer's tools in a scene).
		public static bool IsEditor;

		internal static int s_BuildingPrefab;
		static int s_Deferred;
		static List<GameObject> s_Objects = new List<GameObject>();
		static List<Object> s_PendingDestroy = new List<Object>();
		static Dictionary<string, Action> s_Scenes = new Dictionary<string, Action>();
		static List<string> s_SceneOrder = new List<string>();
		static Dictionary<string, Func<GameObject>> s_PrefabBuilders = new Dictionary<string, Func<GameObject>>();
		static Dictionary<string, GameObject> s_Prefabs = new Dictionary<string, GameObject>();
		static string s_PendingLevel;
		static AsyncOperation s_PendingOp;

		public static void RegisterScene(string name, Action build)
		{
			if (!s_Scenes.ContainsKey(name))
				s_SceneOrder.Add(name);
			s_Scenes[name] = build;
		}

		public static void RegisterPrefab(string path, Func<GameObject> build)
		{
			s_PrefabBuilders[path] = build;
			s_Prefabs.Remove(path);
		}

		public static void Reset()
		{
			foreach (GameObject go in s_Objects)
			{
				go.m_Destroyed = true;
				foreach (Component c in go.m_Components)
					c.m_Destroyed = true;
			}
			s_Objects.Clear();
			s_PendingDestroy.Clear();
			s_Prefabs.Clear();
			s_PendingLevel = null;
			s_PendingOp = null;
			s_Deferred = 0;
			s_BuildingPrefab = 0;
			Coroutines.Clear();
			Resources.Clear();
			NavMesh.ClearAreas();
			Time.Reset();
			Input.Reset();
			Application.s_LoadedLevelName = "";
			Application.s_LoadedLevel = -1;
			QuitCalled = false;
			OpenedUrls.Clear();
			LogLines.Clear();
			GUI.s_PressedLabel = null;
			IsEditor = false;
			Application.RegisterLogCallback(null);
			PlayerPrefs.Load();
		}

		// The first scene: as Application.LoadLevel, done at once.
		public static void LoadScene(string name)
		{
			DoLoad(name, null);
		}

		public static void Run(float seconds)
		{
			float elapsed = 0f;
			while (elapsed < seconds - 1e-4f)
			{
				Step();
				elapsed += FrameTime;
			}
		}

		public static void SetMouse(Vector3 screenPosition, bool buttonDown)
		{
			Input.QueueMouse(screenPosition, buttonDown);
		}

		public static void PressKey(KeyCode key)
		{
			Input.QueueKey(key);
		}

		// Marks an area of the navigation mesh with a layer mask (as a scene's baked mesh does, e.g.
		// an exit area); agents on it report that mask. Cleared by the next level load.
		public static void MarkNavMeshArea(Bounds area, int mask)
		{
			NavMesh.AddArea(area, mask);
		}

		// Holds a key down from the next frame (GetKeyDown on the first, GetKey on each) until released (GetKeyUp).
		public static void HoldKey(KeyCode key, bool held)
		{
			Input.HoldKey(key, held);
		}

		// A click on the GUI button with that text: the next frame calls every OnGUI once, and the
		// GUI/GUILayout button drawn with that text returns true (a warning is logged if none is).
		// The nth button with that text in drawing order (two scripts may both draw "<").
		public static void PressButton(string label, int nth)
		{
			GUI.s_PressedLabel = label;
			GUI.s_PressedSkip = nth - 1;
		}

		// One frame.
		public static void Step()
		{
			// Game time advances by exactly FrameTime each frame, whatever real time passes,
			// unlike Unity, where deltaTime follows the wall clock.
			Time.Advance(FrameTime);
			Input.BeginFrame();

			foreach (MonoBehaviour mb in Behaviours())
			{
				if (mb.m_Started || !mb.m_Awoken || !mb.isActiveAndEnabled)
					continue;
				mb.m_Started = true;
				IEnumerator routine = CallMethod(mb, "Start", null, false) as IEnumerator;
				if (routine != null)
					Coroutines.Start(mb, routine, null);
			}

			while (Time.s_FixedTime + Time.fixedDeltaTime <= Time.time + 1e-5f)
			{
				Time.s_FixedTime += Time.fixedDeltaTime;
				float dt = Time.s_DeltaTime;
				Time.s_DeltaTime = Time.fixedDeltaTime;
				CallAll("FixedUpdate");
				Physics.Simulate(Time.fixedDeltaTime);
				Coroutines.Resume(Coroutines.Wait.Fixed);
				Time.s_DeltaTime = dt;
			}

			CallAll("Update");
			foreach (GameObject go in SceneObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				NavMeshAgent agent = go.GetComponent<NavMeshAgent>();
				if ((object)agent != null && agent.enabled)
					agent.Advance(Time.deltaTime);
			}
			Coroutines.Resume(Coroutines.Wait.NextFrame);
			Coroutines.RunInvokes();
			foreach (GameObject go in SceneObjects())
			{
				if (!go.activeInHierarchy)
					continue;
				foreach (Component c in go.m_Components.ToArray())
				{
					Animation anim = c as Animation;
					if ((object)anim != null && anim.enabled && !anim.m_Destroyed)
						anim.Advance(Time.deltaTime);
				}
			}
			CallAll("LateUpdate");
			// Unity calls OnGUI every frame, at least once for layout and once for repaint; here
			// frames without a pending button press skip OnGUI altogether.
			if (GUI.s_PressedLabel != null)
			{
				CallAll("OnGUI");
				if (GUI.s_PressedLabel != null)
					Debug.LogWarning("No GUI button labelled '" + GUI.s_PressedLabel + "'");
				GUI.s_PressedLabel = null;
			}
			Coroutines.Resume(Coroutines.Wait.EndOfFrame);

			foreach (Object o in s_PendingDestroy.ToArray())
				DestroyNow(o);
			s_PendingDestroy.Clear();

			if (s_PendingLevel != null)
			{
				string level = s_PendingLevel;
				AsyncOperation op = s_PendingOp;
				s_PendingLevel = null;
				s_PendingOp = null;
				DoLoad(level, op);
			}
		}

		static void CallAll(string message)
		{
			foreach (MonoBehaviour mb in Behaviours())
				if (mb.m_Started && !mb.m_Destroyed && mb.isActiveAndEnabled)
					CallMethod(mb, message, null, false);
		}

		static List<MonoBehaviour> Behaviours()
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject go in s_Objects)
			{
				if (go.m_Destroyed || !go.activeInHierarchy)
					continue;
				foreach (Component c in go.m_Components)
					if (c is MonoBehaviour && !c.m_Destroyed)
						list.Add((MonoBehaviour)c);
			}
			return list;
		}

		// ---- levels ----

		internal static AsyncOperation RequestLevel(string name)
		{
			// LoadLevelAsync is handled like LoadLevel: the level loads at the end of this frame
			// and the operation is marked done then. In Unity, an async load runs in the
			// background over later frames.
			s_PendingLevel = name;
			s_PendingOp = new AsyncOperation();
			return s_PendingOp;
		}

		static void DoLoad(string name, AsyncOperation op)
		{
			Action build;
			if (name == null || !s_Scenes.TryGetValue(name, out build))
			{
				Debug.LogError("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			foreach (GameObject go in SceneObjects())
				if ((object)go.transform.parent == null && !go.m_KeepOnLoad)
					DestroyNow(go);
			foreach (Object o in s_PendingDestroy.ToArray())
				if (!o.m_Destroyed)
					DestroyNow(o);
			s_PendingDestroy.Clear();
			NavMesh.ClearAreas();
			Application.s_LoadedLevelName = name;
			Application.s_LoadedLevel = s_SceneOrder.IndexOf(name);
			Time.s_TimeSinceLevelLoad = 0f;
			int firstNew = s_Objects.Count;
			s_Deferred++;
			try
			{
				build();
			}
			finally
			{
				s_Deferred--;
			}
			foreach (GameObject go in SceneObjects())
				if ((object)go.transform.parent == null)
					RefreshActivation(go);
			if (op != null)
				op.m_Done = true;
			foreach (MonoBehaviour mb in Behaviours())
				CallMethod(mb, "OnLevelWasLoaded", Application.s_LoadedLevel, true, false);
		}

		// ---- objects ----

		internal static void Register(GameObject go)
		{
			if (!go.m_IsAsset)
				s_Objects.Add(go);
		}

		internal static List<GameObject> SceneObjects()
		{
			List<GameObject> list = new List<GameObject>();
			foreach (GameObject go in s_Objects)
				if (!go.m_Destroyed)
					list.Add(go);
			return list;
		}

		internal static GameObject BuildPrefab(string path)
		{
			GameObject go;
			if (s_Prefabs.TryGetValue(path, out go) && !go.m_Destroyed)
				return go;
			Func<GameObject> build;
			if (!s_PrefabBuilders.TryGetValue(path, out build))
				return null;
			s_BuildingPrefab++;
			try
			{
				go = build();
			}
			finally
			{
				s_BuildingPrefab--;
			}
			if ((object)go != null)
				s_Prefabs[path] = go;
			return go;
		}

		internal static IEnumerable<GameObject> Prefabs() { return s_Prefabs.Values; }

		internal static Component CreateComponent(Type type)
		{
			if (type == typeof(Transform))
				throw new ArgumentException("A GameObject has exactly one Transform.");
			try
			{
				return (Component)Activator.CreateInstance(type, true);
			}
			catch (MissingMethodException)
			{
				return (Component)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(type);
			}
		}

		internal static void ComponentAdded(Component c)
		{
			Behaviour b = c as Behaviour;
			if ((object)b != null)
				RefreshBehaviour(b);
		}

		internal static void BeginDeferred() { s_Deferred++; }
		internal static void EndDeferred() { s_Deferred--; }

		// Awake on first activation, OnEnable/OnDisable on every change; coroutines end when the object goes inactive.
		internal static void RefreshBehaviour(Behaviour b)
		{
			GameObject go = b.m_GameObject;
			if ((object)go == null || go.m_IsAsset || s_Deferred > 0 || b.m_Destroyed)
				return;
			bool goActive = go.activeInHierarchy;
			MonoBehaviour mb = b as MonoBehaviour;
			if ((object)mb != null && goActive && !mb.m_Awoken)
			{
				mb.m_Awoken = true;
				CallMethod(mb, "Awake", null, false);
			}
			bool now = goActive && b.m_Enabled && !b.m_Destroyed;
			if (now && !b.m_WasEnabled)
			{
				b.m_WasEnabled = true;
				b.OnEngineEnable();
				if ((object)mb != null)
					CallMethod(mb, "OnEnable", null, false);
			}
			else if (!now && b.m_WasEnabled)
			{
				b.m_WasEnabled = false;
				if ((object)mb != null)
					CallMethod(mb, "OnDisable", null, false);
			}
			if ((object)mb != null && !goActive)
				Coroutines.StopAll(mb);
		}

		internal static void RefreshActivation(GameObject root)
		{
			if ((object)root == null || root.m_IsAsset || s_Deferred > 0 || root.m_Destroyed)
				return;
			List<Transform> all = new List<Transform>();
			root.transform.CollectTree(all);
			foreach (Transform t in all)
				foreach (Component c in t.gameObject.m_Components.ToArray())
					if (c is Behaviour)
						RefreshBehaviour((Behaviour)c);
		}

		internal static void DestroyLater(Object obj)
		{
			if ((object)obj == null || obj.m_Destroyed)
				return;
			if (!s_PendingDestroy.Contains(obj))
				s_PendingDestroy.Add(obj);
		}

		internal static void DestroyNow(Object obj)
		{
			if ((object)obj == null || obj.m_Destroyed)
				return;
			GameObject go = obj as GameObject;
			if ((object)go != null)
			{
				Transform p = go.transform.parent;
				DestroyTree(go);
				if ((object)p != null)
					p.m_Children.Remove(go.transform);
				s_Objects.RemoveAll(o => o.m_Destroyed);
				return;
			}
			Component c = obj as Component;
			if ((object)c != null)
			{
				if (c is Transform)
				{
					Debug.LogError("Destroying the transform component is not allowed.");
					return;
				}
				DestroyComponent(c);
				if ((object)c.m_GameObject != null)
					c.m_GameObject.m_Components.Remove(c);
				return;
			}
			obj.m_Destroyed = true;
		}

		static void DestroyTree(GameObject go)
		{
			foreach (Transform child in go.transform.m_Children.ToArray())
				DestroyTree(child.gameObject);
			foreach (Component c in go.m_Components.ToArray())
				DestroyComponent(c);
			go.m_Destroyed = true;
		}

		static void DestroyComponent(Component c)
		{
			Behaviour b = c as Behaviour;
			MonoBehaviour mb = c as MonoBehaviour;
			if ((object)b != null && b.m_WasEnabled)
			{
				b.m_WasEnabled = false;
				if ((object)mb != null)
					CallMethod(mb, "OnDisable", null, false);
			}
			if ((object)mb != null)
			{
				if (mb.m_Awoken)
					CallMethod(mb, "OnDestroy", null, false);
				Coroutines.StopAll(mb);
				Coroutines.CancelInvoke(mb, null);
			}
			c.m_Destroyed = true;
		}

		internal static GameObject FindGameObject(string name)
		{
			if (name == null)
				return null;
			bool rooted = name.StartsWith("/");
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject go in SceneObjects())
			{
				if (!go.activeInHierarchy || go.name != parts[parts.Length - 1])
					continue;
				Transform t = go.transform;
				bool match = true;
				for (int i = parts.Length - 2; i >= 0; i--)
				{
					t = t.parent;
					if ((object)t == null || t.name != parts[i])
					{
						match = false;
						break;
					}
				}
				if (match && rooted && (object)t.parent != null)
					match = false;
				if (match)
					return go;
			}
			return null;
		}

		// ---- messages ----

		static Dictionary<string, MethodInfo[]> s_Methods = new Dictionary<string, MethodInfo[]>();

		static MethodInfo[] Methods(Type type, string name)
		{
			string key = type.AssemblyQualifiedName + ":" + name;
			MethodInfo[] found;
			if (s_Methods.TryGetValue(key, out found))
				return found;
			List<MethodInfo> list = new List<MethodInfo>();
			for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(object); t = t.BaseType)
				foreach (MethodInfo m in t.GetMethods(BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
					if (m.Name == name && !m.IsGenericMethodDefinition)
						list.Add(m);
			found = list.ToArray();
			s_Methods[key] = found;
			return found;
		}

		static bool Accepts(Type t, object arg)
		{
			return arg == null ? !t.IsValueType : t.IsInstanceOfType(arg);
		}

		internal static bool HasMethod(Component target, string name)
		{
			return Methods(target.GetType(), name).Length > 0;
		}

		// Engine messages (Awake, Start, Update...): a class without the method is simply skipped.
		internal static object CallMethod(Component target, string name, object arg, bool hasArg)
		{
			return CallMethod(target, name, arg, hasArg, false);
		}

		// Calls the named method (private and inherited ones too); with an argument a one-parameter
		// method that takes it is preferred, else a parameterless one. Exceptions are logged.
		internal static object CallMethod(Component target, string name, object arg, bool hasArg, bool warnMissing)
		{
			MethodInfo[] methods = Methods(target.GetType(), name);
			MethodInfo pick = null;
			object[] args = null;
			if (hasArg)
				foreach (MethodInfo m in methods)
				{
					ParameterInfo[] ps = m.GetParameters();
					if (ps.Length == 1 && Accepts(ps[0].ParameterType, arg))
					{
						pick = m;
						args = new object[] { arg };
						break;
					}
				}
			if (pick == null)
				foreach (MethodInfo m in methods)
					if (m.GetParameters().Length == 0)
					{
						pick = m;
						args = null;
						break;
					}
			if (pick == null)
			{
				if (warnMissing)
					Debug.LogError("Failed to call function " + name + " of class " + target.GetType().Name);
				return null;
			}
			return Invoke(pick, target, args);
		}

		static object Invoke(MethodInfo m, object target, object[] args)
		{
			try
			{
				return m.Invoke(target, args);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException ?? e);
				return null;
			}
		}

		internal static void SendMessage(GameObject go, string name, object value, bool hasArg, SendMessageOptions options)
		{
			if (!go.activeInHierarchy)
				return;
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed || !HasMethod(mb, name))
					continue;
				received = true;
				CallMethod(mb, name, value, hasArg, true);
			}
			if (!received && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + name + " has no receiver!");
		}

		// An AnimationEvent: the named method gets the event's parameter that matches its own parameter type.
		internal static void SendAnimationEvent(GameObject go, AnimationEvent e)
		{
			if (!go.activeInHierarchy || string.IsNullOrEmpty(e.functionName))
				return;
			bool received = false;
			foreach (Component c in go.m_Components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if ((object)mb == null || mb.m_Destroyed)
					continue;
				foreach (MethodInfo m in Methods(mb.GetType(), e.functionName))
				{
					ParameterInfo[] ps = m.GetParameters();
					object[] args = null;
					if (ps.Length == 1)
					{
						Type t = ps[0].ParameterType;
						if (t == typeof(int)) args = new object[] { e.intParameter };
						else if (t == typeof(float)) args = new object[] { e.floatParameter };
						else if (t == typeof(string)) args = new object[] { e.stringParameter };
						else if (t == typeof(AnimationEvent)) args = new object[] { e };
						else if (t.IsInstanceOfType(e.objectReferenceParameter) || (e.objectReferenceParameter == null && !t.IsValueType)) args = new object[] { e.objectReferenceParameter };
						else continue;
					}
					else if (ps.Length > 1)
						continue;
					received = true;
					Invoke(m, mb, args);
					break;
				}
			}
			if (!received)
				Debug.LogWarning("AnimationEvent '" + e.functionName + "' on '" + go.name + "' has no receiver!");
		}

		internal static void AddLogLine(string line) { LogLines.Add(line); }
	}
}
