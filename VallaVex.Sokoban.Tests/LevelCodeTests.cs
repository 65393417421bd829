/*
 * Tests the level-code table through its public calls: lookups at both ends, -1 for unknown input,
 * exceptions outside levels 0 to 499, a round trip for every level, and the generator's printed
 * tables. These printed tables are parsed back and must mirror each other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace VallaVex.Sokoban.Tests
{
	public class LevelCodeTests
	{
		/// <summary>
		/// Thirty-two code characters; every generated code must use only these.
		/// </summary>
		private const string Alphabet = "ABCDEFGHJKLMNPQRSTUVWXYZ23456789";

		[Fact]
		public void GetLevelNumberFindsCodesAndGivesMinusOneForOthers()
		{
			Assert.Equal(0, LevelCode.GetLevelNumber("J44SW"));
			Assert.Equal(499, LevelCode.GetLevelNumber("PER38"));
			Assert.Equal(-1, LevelCode.GetLevelNumber("AAAAA"));
			Assert.Equal(-1, LevelCode.GetLevelNumber(""));
			// A lowercase valid code gives -1, so matching is case-sensitive.
			Assert.Equal(-1, LevelCode.GetLevelNumber("j44sw"));
		}

		[Fact]
		public void GetLevelCodeGivesCodesAndThrowsOutsideTheTable()
		{
			Assert.Equal("J44SW", LevelCode.GetLevelCode(0));
			Assert.Equal("PER38", LevelCode.GetLevelCode(499));
			// 500 is one past the last level, and the message names the number asked for.
			SokobanException exception = Assert.Throws<SokobanException>(() => LevelCode.GetLevelCode(500));
			Assert.Equal("No code defined for level: 500", exception.Message);
			Assert.Throws<SokobanException>(() => LevelCode.GetLevelCode(-1));
		}

		[Fact]
		public void EveryLevelCodeLeadsBackToItsLevel()
		{
			for (int levelNumber = 0; levelNumber < 500; levelNumber++)
			{
				Assert.Equal(levelNumber, LevelCode.GetLevelNumber(LevelCode.GetLevelCode(levelNumber)));
			}
		}

		[Fact]
		public void GenerateLevelCodesPrintsTwoMatchingTablesOfDistinctCodes()
		{
			TextWriter standardOut = Console.Out;
			StringWriter output = new StringWriter();
			// Console output is captured and then restored in finally, even if generation throws.
			Console.SetOut(output);
			try
			{
				LevelCode.GenerateLevelCodes();
			}
			finally
			{
				Console.SetOut(standardOut);
			}
			string text = output.ToString();

			// ToDictionary throws on a repeated key, so a duplicate code or number fails here.
			Dictionary<string, int> numberOfCode = Regex.Matches(text, "case \"(\\w+)\":\\s*return (\\d+);")
				.ToDictionary(match => match.Groups[1].Value, match => int.Parse(match.Groups[2].Value));
			Dictionary<int, string> codeOfNumber = Regex.Matches(text, "case (\\d+):\\s*return \"(\\w+)\";")
				.ToDictionary(match => int.Parse(match.Groups[1].Value), match => match.Groups[2].Value);

			// Sorted values equal 0 to 499 only if each level appears exactly once.
			Assert.Equal(Enumerable.Range(0, 500), numberOfCode.Values.OrderBy(number => number));
			Assert.All(numberOfCode.Keys, code => Assert.Matches("^[" + Alphabet + "]{5}$", code));
			Assert.Equal(500, codeOfNumber.Count);
			Assert.All(codeOfNumber, item => Assert.Equal(item.Key, numberOfCode[item.Value]));
			// 2,500 characters drawn: every character of the alphabet, its last one too, turns up.
			Assert.Equal(Alphabet.OrderBy(character => character), string.Concat(numberOfCode.Keys).Distinct().OrderBy(character => character));
		}
	}
}
