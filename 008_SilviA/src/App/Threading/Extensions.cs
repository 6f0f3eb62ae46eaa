using System;
using System.Collections.Generic;
using System.Linq;


namespace App.Threading
{

	static class Extensions
	{

		/// <summary>
		/// Calculate median of collection.
		/// </summary>
		/// <returns>
		/// Median of numbers.
		/// </returns>
		public static int Median(this IEnumerable<int> list)
		{
			// Put in array.
			var array = list.ToArray();


			// Sort array.
			Array.Sort(array);


			// Get number of elements in collection.
			var arraySize = array.Length;


			// Check for empty collection.
			if (arraySize == 0)
			{
				// An empty input gives 0, the same as a real median of 0. ToArray copies, so the
				// caller's collection is not reordered.
				return 0;
			}


			// Check for even number.
			if (arraySize % 2 == 0)
			{
				// Get middle element.
				var before = array[arraySize / 2 - 1];
				var after = array[arraySize / 2];
				// Integer division truncates toward zero: 2 and 5 give 3, -2 and -5 give -3.
				return (before + after) / 2;
			}


			// Get middle element.
			return array[arraySize / 2];
		}

		/// <summary>
		/// Create clone of each element and returns the clone.
		/// </summary>
		/// <param name="collection">
		/// Collection to clone.
		/// </param>
		/// <returns>
		/// Cloned collection.
		/// </returns>
		public static IList<T> CloneEach<T>(this IList<T> collection) where T : ICloneable
		{
			return collection.Select(x => (T)x.Clone()).ToList();
		}

		public static string SanitizeFileName(this string fileName)
		{
			// Listed characters are dropped, not replaced: "a:b?.txt" gives "ab.txt".
			return string.Join("",
				fileName.Split(new[] { '\r', '\n', '%', '?', '/', '>', '<', ':', '"', '|', '*', '\\', '\'' }))
				.Replace("  ", " ");

		}

	}

}
