// Stand-in for the game engine (UnityEngine): Application, Screen, SleepTimeout.
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		internal static string s_LoadedLevelName = "";
		internal static int s_LoadedLevel = -1;
		static List<LogCallback> s_LogCallbacks = new List<LogCallback>();

		public static bool isPlaying { get { return true; } }
		public static bool isEditor { get { return EnginePlayer.IsEditor; } }
		public static string loadedLevelName { get { return s_LoadedLevelName; } }

		public static string persistentDataPath
		{
			get
			{
				System.IO.Directory.CreateDirectory(EnginePlayer.PersistentDataPath);
				return EnginePlayer.PersistentDataPath;
			}
		}

		public static void LoadLevel(string name) { EnginePlayer.RequestLevel(name); }

		public static AsyncOperation LoadLevelAsync(string levelName) { return EnginePlayer.RequestLevel(levelName); }

		public static void Quit()
		{
			Debug.Log("[Application] Quit");
			// Only sets a flag, and the player keeps running, unlike Unity.
			EnginePlayer.QuitCalled = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("[Application] OpenURL " + url);
			EnginePlayer.OpenedUrls.Add(url);
		}

		// Unity 4: one handler at a time; a new registration replaces the old one.
		public static void RegisterLogCallback(LogCallback handler)
		{
			s_LogCallbacks.Clear();
			if (handler != null)
				s_LogCallbacks.Add(handler);
		}

		static bool s_InCallback;

		internal static void RaiseLog(string condition, string stackTrace, LogType type)
		{
			if (s_InCallback)
				return;
			s_InCallback = true;
			try
			{
				foreach (LogCallback cb in s_LogCallbacks.ToArray())
					cb(condition, stackTrace, type);
			}
			finally
			{
				s_InCallback = false;
			}
		}
	}

	public sealed class Screen
	{
		/// <summary>
		/// Plain settable fields that start at 1024x768, unlike Unity's read-only width and height,
		/// which report the real screen size.
		/// </summary>
		public static int width = 1024;
		public static int height = 768;
		public static int sleepTimeout { get; set; }
	}

	public sealed class SleepTimeout
	{
		public const int NeverSleep = -1;
		public const int SystemSetting = -2;
	}
}
