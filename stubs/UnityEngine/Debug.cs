// Stand-in for the game engine (UnityEngine): Debug, printing to standard output and feeding the log callbacks.
using System;

namespace UnityEngine
{
	/// <summary>
	/// Has no Assert = 1 member, which Unity's LogType has.
	/// </summary>
	public enum LogType
	{
		Error = 0,
		Warning = 2,
		Log = 3,
		Exception = 4
	}

	public sealed class Debug
	{
		public static void Log(object message) { Write(message, LogType.Log, ""); }
		public static void LogWarning(object message) { Write(message, LogType.Warning, "Warning: "); }
		public static void LogWarning(object message, Object context) { LogWarning(message); }
		public static void LogError(object message) { Write(message, LogType.Error, "Error: "); }

		public static void LogException(Exception exception)
		{
			string text = exception.GetType().Name + ": " + exception.Message;
			Write(text, LogType.Exception, "Exception: ", exception.StackTrace ?? "");
		}

		static void Write(object message, LogType type, string prefix)
		{
			// Log callbacks get an empty stack trace here, where Unity passes the caller's stack
			// trace.
			Write(message == null ? "Null" : message.ToString(), type, prefix, "");
		}

		static void Write(string text, LogType type, string prefix, string stackTrace)
		{
			string line = prefix + text + (stackTrace.Length > 0 ? "\n" + stackTrace : "");
			Console.WriteLine(line);
			EnginePlayer.AddLogLine(line);
			Application.RaiseLog(text, stackTrace, type);
		}
	}
}
