// Starts the game in the stand-in for Unity: one command a line from standard input, the screen
// printed as text after each. The save is kept in the file named by the first argument.
using System;

public static class Program
{
	public static void Main(string[] args)
	{
		Host host = new Host(args.Length > 0 ? args[0] : "playerprefs.json");
		Console.Write(host.Screen());
		string line;
		while (!host.Quit && (line = Console.ReadLine()) != null)
		{
			if (line.Trim() == string.Empty)
				continue;
			Console.WriteLine("> " + line);
			Console.Write(host.Run(line));
		}
	}
}
