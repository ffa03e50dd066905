using System;
using System.IO;

namespace Host
{
	/// <summary>
	/// The start: opens the main menu as the engine would, then reads commands from standard input,
	/// one a line, until "quit", the game quitting, or the end of input. Prefs (and screenshots) are
	/// kept in $ADVENTURE_HOST_DATA, else in ~/.local/share/adventure-host; the game writes its save
	/// files itself under the application data folder (~/.config).
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			string data = Environment.GetEnvironmentVariable("ADVENTURE_HOST_DATA");
			if (string.IsNullOrEmpty(data))
				data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create), "adventure-host");
			Directory.CreateDirectory(data);
			// The game saves under the user's application data folder; a missing one would send the
			// saves to the working folder.
			Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData, Environment.SpecialFolderOption.Create);
			HostCommands.Start(data);
			string line;
			while (!HostCommands.Done && (line = Console.ReadLine()) != null)
				HostCommands.Execute(line);
			return 0;
		}
	}
}
