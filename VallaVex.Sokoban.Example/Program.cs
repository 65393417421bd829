using System;
using VallaVex.Sokoban;

namespace VallaVex.Sokoban.Example
{
	/// <summary>
	/// For each argument: a whole number prints that level's code, "generate" prints a new code
	/// table, anything else prints the level number of that code.
	/// </summary>
	public static class Program
	{
		public static void Main(string[] args)
		{
			foreach (string argument in args)
			{
				int levelNumber;
				if (argument == "generate")
				{
					LevelCode.GenerateLevelCodes();
				}
				else if (int.TryParse(argument, out levelNumber))
				{
					try
					{
						Console.WriteLine(LevelCode.GetLevelCode(levelNumber));
					}
					catch (SokobanException exception)
					{
						Console.WriteLine(exception.Message);
					}
				}
				else
				{
					Console.WriteLine(LevelCode.GetLevelNumber(argument));
				}
			}
		}
	}
}
