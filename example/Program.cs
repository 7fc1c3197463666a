/// <summary>
/// Does the game's part: creates the map script, runs its init with the settings named on the
/// command line and prints what the script did
/// </summary>
public static class Program
{
	public static void Main(string[] args)
	{
		bool isRepeat = false;
		bool isElite = false;
		bool isLegendary = false;
		bool isMapCoop = false;
		string region = null;

		foreach (string arg in args)
		{
			if (arg == "repeat")
			{
				isRepeat = true;
			}
			else if (arg == "elite")
			{
				isElite = true;
			}
			else if (arg == "legendary")
			{
				isLegendary = true;
			}
			else if (arg == "coop")
			{
				isMapCoop = true;
			}
			else
			{
				region = arg;
			}
		}

		RMScript script = new RMScript();
		script.Init(isRepeat, isElite, isLegendary, isMapCoop, region);

		foreach (string line in script.Log)
		{
			System.Console.WriteLine(line);
		}
	}
}
