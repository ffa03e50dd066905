using System;
using System.IO;
using Host;
using UnityEngine;

// The engine is global state: one test at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Runs the host as a player does: a fresh prefs folder and save folder, the main menu started,
/// typed commands; then reads the game's state.
/// </summary>
static class Play
{
	public static string Data;

	/// <summary>A new player: empty prefs and saves, the menu started and faded in.</summary>
	public static void Start()
	{
		if (Data != null && Directory.Exists(Data))
			Directory.Delete(Data, true);
		Data = Path.Combine(Path.GetTempPath(), "adventure-test-" + Guid.NewGuid().ToString("N"));
		Directory.CreateDirectory(Path.Combine(Data, "config"));
		// The game saves under the application data folder, which on Linux follows XDG_CONFIG_HOME.
		Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Data, "config"));
		Restart();
	}

	/// <summary>The program run again with the same prefs and saves.</summary>
	public static void Restart()
	{
		EnginePlayer.Reset();
		HostCommands.Start(Data);
		Do("wait 1.5");
	}

	public static void Do(params string[] lines)
	{
		foreach (string line in lines)
			HostCommands.Execute(line);
	}

	/// <summary>"wait 0.25" until the condition holds, at most that many seconds; false if it never did.</summary>
	public static bool Until(Func<bool> done, float seconds)
	{
		for (float t = 0; t < seconds && !done(); t += 0.25f)
			Do("wait 0.25");
		return done();
	}

	public static AdventureManager Game
	{
		get { return (AdventureManager)UnityEngine.Object.FindObjectOfType(typeof(AdventureManager)); }
	}

	public static int Flag(int id)
	{
		return Game.GetFlagValue(id);
	}

	public static T Find<T>() where T : Component
	{
		return (T)UnityEngine.Object.FindObjectOfType(typeof(T));
	}

	/// <summary>Whether an object of that name is active in the scene.</summary>
	public static bool Shown(string name)
	{
		return GameObject.Find(name) != null;
	}

	public static string SaveFile(int slot)
	{
		return Path.Combine(Data, "config", AdventureManager.SAVEGAMEDIR, "save_" + slot.ToString("00") + ".sav");
	}

	/// <summary>A new game in that slot of the Play screen: the intro loads and saves it.</summary>
	public static void NewGame(string slot)
	{
		Do("click Play", "wait 1.5", "click " + slot, "wait 5");
	}
}
