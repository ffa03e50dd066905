using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the latest log lines for the developer's debugger view. InstallCallback hooks the
/// engine's log callback (one callback at a time, as the engine keeps it).
/// </summary>
public class DebuggerLog
{
	public static readonly int MAX_LINES = 100;
	
	public List<string> lines = new List<string>();
	
	public void InstallCallback()
	{
		Application.RegisterLogCallback(HandleLog);
	}
	
	private void HandleLog(string condition, string stackTrace, LogType type)
	{
		if (lines.Count == MAX_LINES)
			lines.RemoveAt(0);
		lines.Add(type == LogType.Log ? condition : type + ": " + condition);
	}
}
