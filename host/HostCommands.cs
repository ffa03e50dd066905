using System;
using System.Diagnostics;
using System.Globalization;
using UnityEngine;

namespace Host
{
	/// <summary>
	/// The engine player's loop and the typed commands that drive it. Frames keep pace with real
	/// time (the game's popups time themselves by the clock).
	/// </summary>
	public static class HostCommands
	{
		/// <summary>Frames run after each command.</summary>
		public static int FramesAfterCommand = 3;
		/// <summary>Set by quit, or when the game quits.</summary>
		public static bool Done;

		static readonly Stopwatch clock = new Stopwatch();
		static double due;

		/// <summary>Starts the game at the main menu with its prefs in the given folder.</summary>
		public static void Start(string persistentDataPath)
		{
			Debugger.DebugLog = true;
			EnginePlayer.PersistentDataPath = persistentDataPath;
			EnginePlayer.Reset();
			Scenes.RegisterAll();
			Done = false;
			clock.Restart();
			due = 0;
			EnginePlayer.LoadScene(MainMenuScene.Name);
			Frames(FramesAfterCommand);
		}

		/// <summary>Runs one command line; returns what it printed (empty for most commands).</summary>
		public static string Execute(string line)
		{
			string[] w = line.Trim().Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			if (w.Length == 0)
				return "";
			string reply = "";
			try
			{
				switch (w[0])
				{
				case "click":
					reply = Click(w[1]);
					break;
				case "clickat":
					reply = ClickAt(w[1], Number(w[2]), Number(w[3]));
					break;
				case "drag":
					reply = Drag(w[1], Number(w[2]), Number(w[3]));
					break;
				case "key":
					if (w.Length > 2)
					{
						HoldKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true), Number(w[2]));
						break;
					}
					EnginePlayer.PressKey((KeyCode)Enum.Parse(typeof(KeyCode), w[1], true));
					Frames(FramesAfterCommand);
					break;
				case "hold":
					reply = Hold(w[1], Number(w[2]));
					break;
				case "button":
					// A GUI button (OnGUI) by its text, e.g. the minigame tester's list; "LABEL #2": the second drawn with it.
					System.Text.RegularExpressions.Match nth = System.Text.RegularExpressions.Regex.Match(line.Trim().Substring(w[0].Length).Trim(), @"^(.*?)(?: #(\d+))?$");
					EnginePlayer.PressButton(nth.Groups[1].Value, nth.Groups[2].Success ? int.Parse(nth.Groups[2].Value) : 1);
					Frames(FramesAfterCommand);
					break;
				case "debug":
					// A developer script dropped into the scene (host/DebugTools.cs).
					reply = DebugTools.Run(w);
					Frames(FramesAfterCommand);
					break;
				case "minigame":
					// What a story dialog's "Run MG" step does (host/MinigameStory.cs).
					reply = MinigameStory.Run(w);
					Frames(FramesAfterCommand);
					break;
				case "endgame":
					// What the final story dialog's EndGame step does (host/MinigameStory.cs).
					reply = MinigameStory.Play(new EndGame());
					Frames(FramesAfterCommand);
					break;
				case "item":
					// A pick-up step of a story dialog: the scene's item goes into the inventory.
					reply = MinigameStory.Play(new Item_Pickup(int.Parse(w[1], CultureInfo.InvariantCulture)));
					Frames(FramesAfterCommand);
					break;
				case "load":
					// Opens a scene by name, as the editor does (e.g. minigame_tester).
					Application.LoadLevel(w[1]);
					Frames(FramesAfterCommand);
					break;
				case "wait":
					Frames((int)Math.Round(Number(w[1]) / EnginePlayer.FrameTime));
					break;
				case "flag":
					AdventureManager m = Manager();
					int id = int.Parse(w[1], CultureInfo.InvariantCulture);
					// "flag ID VALUE" sets the flag first (a tester sets up a story state).
					if (m != null && w.Length > 2)
						m.SetFlagValue(id, int.Parse(w[2], CultureInfo.InvariantCulture));
					reply = m == null ? "no game running" : "flag " + id + " = " + m.GetFlagValue(id);
					break;
				case "scene":
					// "scene ID" goes to that scene the way a dialog's SetLocationCutscene does.
					if (w.Length > 1 && Manager() != null && Manager().CurrentScene != null)
					{
						Manager().ChangeScene(int.Parse(w[1], CultureInfo.InvariantCulture));
						Frames(FramesAfterCommand);
					}
					reply = Scene();
					break;
				case "quit":
					Done = true;
					break;
				default:
					reply = "unknown command: " + w[0] + " (click NAME, clickat NAME DX DY, drag NAME DX DY, hold NAME SECONDS, key KEY [SECONDS], button LABEL [#N], debug [NAME [OBJECT]], load SCENE, minigame ID SUCCESS FAIL BACK [BACKFAIL], endgame, item ID, wait SECONDS, flag ID [VALUE], scene [ID], quit)";
					break;
				}
			}
			catch (Exception e)
			{
				reply = "error: " + (e is IndexOutOfRangeException ? "missing argument" : e.Message);
			}
			if (EnginePlayer.QuitCalled && !Done)
			{
				Done = true;
				reply += (reply.Length > 0 ? "\n" : "") + "the game quit";
			}
			if (reply.Length > 0)
				Console.WriteLine(reply);
			return reply;
		}

		static float Number(string s)
		{
			return float.Parse(s, CultureInfo.InvariantCulture);
		}

		/// <summary>One frame, then a sleep until real time catches up with the game's frame time.</summary>
		public static void Frame()
		{
			EnginePlayer.Step();
			due += EnginePlayer.FrameTime * 1000.0;
			double ahead = due - clock.Elapsed.TotalMilliseconds;
			if (ahead > 0)
				System.Threading.Thread.Sleep((int)Math.Ceiling(ahead));
			else if (ahead < -100)
				due = clock.Elapsed.TotalMilliseconds;
		}

		public static void Frames(int n)
		{
			for (int i = 0; i < n; i++)
				Frame();
		}

		static AdventureManager Manager()
		{
			return UnityEngine.Object.FindObjectOfType(typeof(AdventureManager)) as AdventureManager;
		}

		static string Scene()
		{
			AdventureManager m = Manager();
			string id = m != null && m.CurrentScene != null ? m.CurrentScene.sceneID.ToString() : "-";
			return "scene " + id + " " + Application.loadedLevelName;
		}

		/// <summary>The active collider of that name (or path end), and the camera that sees its layer.</summary>
		static bool Locate(string name, out Vector3 screenPoint)
		{
			screenPoint = Vector3.zero;
			foreach (UnityEngine.Object o in UnityEngine.Object.FindObjectsOfType(typeof(Collider)))
			{
				Collider c = (Collider)o;
				if (!c.enabled || (c.name != name && !Path(c.transform).EndsWith("/" + name)))
					continue;
				Camera[] cams = Camera.allCameras;
				for (int i = cams.Length - 1; i >= 0; i--)
				{
					if ((cams[i].cullingMask & (1 << c.gameObject.layer)) != 0)
					{
						screenPoint = cams[i].WorldToScreenPoint(c.bounds.center);
						screenPoint.z = 0;
						return true;
					}
				}
			}
			return false;
		}

		static string Path(Transform t)
		{
			return t.parent == null ? "/" + t.name : Path(t.parent) + "/" + t.name;
		}

		/// <summary>The mouse goes to the object's screen point, is pressed for a frame and released.</summary>
		static string Click(string name)
		{
			Vector3 p;
			if (!Locate(name, out p))
				return "nothing clickable named " + name;
			return Press(p);
		}

		/// <summary>The mouse pressed at that screen point for a frame and released.</summary>
		static string Press(Vector3 p)
		{
			EnginePlayer.SetMouse(p, true);
			Frame();
			EnginePlayer.SetMouse(p, false);
			Frame();
			Frames(FramesAfterCommand);
			return "";
		}

		/// <summary>The mouse pressed on the object and held there for that many seconds, then released.</summary>
		static string Hold(string name, float seconds)
		{
			Vector3 p;
			if (!Locate(name, out p))
				return "nothing clickable named " + name;
			EnginePlayer.SetMouse(p, true);
			Frames(Math.Max(1, (int)Math.Round(seconds / EnginePlayer.FrameTime)));
			EnginePlayer.SetMouse(p, false);
			Frame();
			Frames(FramesAfterCommand);
			return "";
		}

		/// <summary>The key held down for that many seconds, then let go.</summary>
		static void HoldKey(KeyCode key, float seconds)
		{
			EnginePlayer.HoldKey(key, true);
			Frames(Math.Max(1, (int)Math.Round(seconds / EnginePlayer.FrameTime)));
			EnginePlayer.HoldKey(key, false);
			Frame();
		}

		/// <summary>
		/// A click at the named object's screen point (its collider's centre, else its position) moved
		/// by (dx, dy) pixels: it lands on whatever collider is there, e.g. the water by a marker.
		/// </summary>
		static string ClickAt(string name, float dx, float dy)
		{
			GameObject go = GameObject.Find(name);
			if (go == null || Camera.main == null)
				return "nothing named " + name;
			Vector3 p = Camera.main.WorldToScreenPoint(go.collider != null ? go.collider.bounds.center : go.transform.position);
			return Press(new Vector3(p.x + dx, p.y + dy, 0));
		}

		/// <summary>Press on the object, move by (dx, dy) screen pixels over ten frames, release.</summary>
		static string Drag(string name, float dx, float dy)
		{
			Vector3 p;
			if (!Locate(name, out p))
				return "nothing clickable named " + name;
			EnginePlayer.SetMouse(p, true);
			Frame();
			for (int i = 1; i <= 10; i++)
			{
				EnginePlayer.SetMouse(p + new Vector3(dx, dy, 0) * (i / 10f), true);
				Frame();
			}
			EnginePlayer.SetMouse(p + new Vector3(dx, dy, 0), false);
			Frame();
			Frames(FramesAfterCommand);
			return "";
		}
	}
}
