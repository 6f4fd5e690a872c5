// Starts the game as Unity's player would: registers the scenes, loads the title and plays the
// lines typed on standard input until it ends.
using System;

public static class Program
{
	public static int Main()
	{
		Scenes.Register();
		Screen screen = new Screen(Console.Out);
		screen.Start();
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			screen.Play(line);
		}
		return 0;
	}
}
