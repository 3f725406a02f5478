using System;
using System.IO;
using Xunit;

// The engine is static, as Unity's is: one play at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Run
{
	// Starts a new play at the scene, as the host does, runs the commands and returns what was printed.
	public static string Host(string scene, params string[] commands)
	{
		var output = new StringWriter();
		// A new writer on each call, so the returned text holds only this play's printing.
		Console.SetOut(output);
		Program.Start(scene);
		foreach (var command in commands)
			Program.Command(command);
		return output.ToString();
	}
}
