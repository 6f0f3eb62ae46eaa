/*
 * Sorts sste code strings by ranking each character against a digit table chosen by its position
 * in the code. Compare walks both codes together, asking GetPosIndex for each character's rank,
 * and stops at the first position where the ranks differ. The tables are static lookups shared by
 * all instances.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD.Comparers
{
	/// <summary>
	/// Comparer that sorts sste (x) according to Skogforsk.
	/// </summary>
	public class SsteComparer : IComparer<string>
	{
		/// <param name="code1">first scannerInfo x</param>
		/// <param name="code2">second scannerInfo x</param>
		public int Compare(string code1, string code2)
		{
			// Empty or null codes are equal to each other and sort before any non-empty code.
			if (string.IsNullOrWhiteSpace(code1) && string.IsNullOrWhiteSpace(code2))
			{
				return 0;
			}
			if (string.IsNullOrWhiteSpace(code1))
			{
				return -1;
			}
			if (string.IsNullOrWhiteSpace(code2))
			{
				return 1;
			}

			// Codes that match rank for rank until the shorter one ends compare equal, so "12" and
			// "123" give 0.
			int index = 0;
			int iPosCode1 = GetPosIndex(code1[index], index);
			int iPosCode2 = GetPosIndex(code2[index], index);

			while (iPosCode1 == iPosCode2 && index < code1.Length && index < code2.Length)
			{
				iPosCode1 = GetPosIndex(code1[index], index);
				iPosCode2 = GetPosIndex(code2[index], index);
				index++;
			}
			if (iPosCode1 > iPosCode2)
			{
				return 1;
			}
			else if (iPosCode1 < iPosCode2)
			{
				return -1;
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Returns 10 for a character missing from its table and at every position past the fifth.
		/// Such characters rank after all listed digits, and later characters never separate two
		/// codes.
		/// </summary>
		private static int GetPosIndex(char s, int index)
		{
			switch (index)
			{
				case 0:
					if (violCode_1.Any(x => x == s))
					{
						return violCode_1.IndexOf(s);
					}
					break;
				case 1:
					if (violCode_2.Any(x => x == s))
					{
						return violCode_2.IndexOf(s);
					}
					break;
				case 2:
					if (violCode_3.Any(x => x == s))
					{
						return violCode_3.IndexOf(s);
					}
					break;
				case 3:
					if (violCode_4.Any(x => x == s))
					{
						return violCode_4.IndexOf(s);
					}
					break;
				case 4:
					if (violCode_5.Any(x => x == s))
					{
						return violCode_5.IndexOf(s);
					}
					break;
			}
			return 10;
		}

		/// <summary>
		/// A character's rank is its list index: at the first position '1' ranks 6, so it sorts
		/// after '6', which ranks 5.
		/// </summary>
		private static List<char> violCode_1 = new List<char> { '0', '2', '3', '4', '5', '6', '1', '7', '8', '9' };
		private static List<char> violCode_2 = new List<char> { '9', '8', '7', '6', '5', '1', '2', '3', '4', '0' };
		private static List<char> violCode_3 = new List<char> { '1', '2', '3', '4', '5', '6', '7', '8', '0', '9' };
		private static List<char> violCode_4 = new List<char> { '1', '2', '3', '4', '5', '6', '7', '8', '0', '9' };
		private static List<char> violCode_5 = new List<char> { '1', '2', '3', '4', '5', '0', '6', '7', '8', '9' };
	}
}
