using System;
using System.Diagnostics;
using System.IO;
using Game_Platform;
using Xunit;

// The tests read what the stand-ins print to the console, so they run one at a time.
[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// A run of one channel's calls with the example's sample data, and what it prints.
/// </summary>
static class Channel
{
	public static PlatformBase Set (GAME_PLATFORM channel)
	{
		PlatformMgr.instance.packageName = Program.PackageName;
		PlatformMgr.instance.SetPlatform (channel);
		return PlatformMgr.instance.platform;
	}

	/// <summary>
	/// Runs the calls on the channel's adapter and returns what they print, one call a line.
	/// </summary>
	public static string Run (GAME_PLATFORM channel, Action<PlatformBase> calls)
	{
		PlatformBase platform = Set (channel);
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			calls (platform);
		} finally {
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	/// <summary>
	/// Runs the built example for the channel in a child process, as the app with that channel's
	/// native SDK, and returns what it prints.
	/// </summary>
	public static string RunExample (GAME_PLATFORM channel)
	{
		ProcessStartInfo start = new ProcessStartInfo ("dotnet") { RedirectStandardOutput = true };
		start.ArgumentList.Add (Path.Combine (AppContext.BaseDirectory, "Example.dll"));
		start.ArgumentList.Add (channel.ToString ());
		using (Process example = Process.Start (start)) {
			string output = example.StandardOutput.ReadToEnd ();
			example.WaitForExit ();
			Assert.Equal (0, example.ExitCode);
			return output;
		}
	}
}
