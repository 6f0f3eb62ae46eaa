/*
 * Adds two string helpers: one deletes every regex non-word character, keeping letters, digits and
 * underscores, and one compares strings ordinally, ignoring case.
 */
using System;
using System.Text.RegularExpressions;

namespace EvdaNix.SilviCalc
{
	
	internal static class Extensions
	{
		public static string RemoveAllNonAlphanumeric(this string s)
		{
			return NonAlphaNumericRegEx.Replace(s, string.Empty);
		}

		static readonly Regex NonAlphaNumericRegEx= new Regex("\\W");
		
	    public static bool Matches(this string s1, string s2)
	    {
	    	return s1.Equals(s2, StringComparison.OrdinalIgnoreCase);
	    }
	}
	
	
}
