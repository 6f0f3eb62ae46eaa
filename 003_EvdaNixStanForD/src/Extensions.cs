/*
 * Adds a median for integer sequences, returning 0 for an empty one.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD
{
	internal static class Extensions
	{
		public static int Median(this IEnumerable<int> items)
        {
			int[] sorted = items.ToArray();
			Array.Sort(sorted);
			int L = sorted.Length;

			if (L == 0)
			{
				return 0;
			}

			if ((L % 2) == 0)
			{
				int a = sorted[(L / 2) - 1];
				int b = sorted[L / 2];
				// Integer division truncates: middle values 3 and 6 give 4.
				return Convert.ToInt32((a + b) / 2);
			}
			else
			{
				return sorted[L / 2];
			}
		}
    }
}
