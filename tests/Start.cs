using System.Diagnostics;
using System.IO;
using Xunit;

/// <summary>Runs the start as a user does: the commands typed in, one a line; what it printed comes back.</summary>
static class Start {
	public static string Run(params string[] commands) {
		var info = new ProcessStartInfo("dotnet", Path.Combine(System.AppContext.BaseDirectory, "Example.dll")) {
			RedirectStandardInput = true,
			RedirectStandardOutput = true,
		};
		using var start = Process.Start(info);
		start.StandardInput.Write(string.Join("\n", commands));
		start.StandardInput.Close();
		var printed = start.StandardOutput.ReadToEnd();
		start.WaitForExit();
		return printed;
	}
}
