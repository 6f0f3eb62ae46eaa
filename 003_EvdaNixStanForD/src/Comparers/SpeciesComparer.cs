using System.Collections.Generic;

namespace EvdaNix.StanForD.Comparers
{
	/// <summary>
	/// Comparer that sorts skogsproduktkod after Skogforsk. Entries that are not in Skogforsks presentation order will be located before.
	/// </summary>
	public class SpeciesComparer : IComparer<string>
	{
		/// <summary>
		/// Compare two strings with SpecieGroupUserId (skogsproduktkod) according to Skogforsk standard.
		/// </summary>
		/// <param name="product1">The first SpecieGroupUserId string</param>
		/// <param name="product2">The second SpecieGroupUserId string</param>
		/// <returns>Sorted presentation order for Skogsproduktkod.</returns>
		public int Compare(string product1, string product2)
		{
			// Upper-casing first makes list lookups case-insensitive; a null argument throws here.
			product1 = product1.ToUpperInvariant();
			product2 = product2.ToUpperInvariant();

			//t.ex. trslg1gran:11 typiska gränår (odefinierat nr), SkogsprodukterSvRotpost = Trädslagsgrupp
			if (!speciesPresentationOrder.Contains(product1) && GetSpecieGroupUserIdForString(product1, out string p1))
			{
				product1 = p1;
			}
			if (!speciesPresentationOrder.Contains(product2) && GetSpecieGroupUserIdForString(product2, out string p2))
			{
				product2 = p2;
			}

			// Known codes compare by list position, e.g. SE1_TALL (0) sorts before SE1_GRAN (1).
			if (speciesPresentationOrder.Contains(product1) && speciesPresentationOrder.Contains(product2))
			{
				if (speciesPresentationOrder.IndexOf(product1) > speciesPresentationOrder.IndexOf(product2))
				{
					return 1;
				}
				else if (speciesPresentationOrder.IndexOf(product1) < speciesPresentationOrder.IndexOf(product2))
				{
					return -1;
				}
				else
				{
					return 0;
				}
			}

			else if (speciesPresentationOrder.Contains(product1) && !speciesPresentationOrder.Contains(product2))
			{
				return 1;
			}

			else if (speciesPresentationOrder.Contains(product2) && !speciesPresentationOrder.Contains(product1))
			{
				return -1;
			}

			else
			{
				// Two unrecognised codes fall back to culture-sensitive ordinal-free string
				// comparison of their upper-cased forms.
				return product1.CompareTo(product2);
			}
		}
		/// <summary>
		/// Checks run in order on the lower-cased text and the first hit wins, so "gran" and "tall"
		/// win over shorter matches such as "al" or "ek".
		/// </summary>
		internal static bool GetSpecieGroupUserIdForString(string s, out string specieGroupUserId)
		{
			// ToLower uses the current culture, unlike the invariant upper-casing in Compare.
			string k = s.ToLower();
			specieGroupUserId = "";
			if (k.Contains("trslg"))
			{
				if (k.Contains("trslg1")) //en rundra trslg"1" första index är trsl"g" och då är tall men också trslg"2" och då är det gran
				{
					specieGroupUserId = "SE1_TALL";
					return true;
				}
				else if (k.Contains("trslg2"))
				{
					specieGroupUserId = "SE1_GRAN";
					return true;
				}
			}
			if (k.Contains("gran"))
			{
				specieGroupUserId = "SE1_GRAN";
				return true;
			}
			if (k.Contains("tall"))
			{
				specieGroupUserId = "SE1_TALL";
				return true;
			}
			// Any text containing "al" lands here unless an earlier check matched, e.g. "lark"
			// never reaches its own branch if it contains "al".
			if (k.Contains("al"))
			{
				specieGroupUserId = "SE1_AL";
				return true;
			}
			if (k.Contains("bjork") || k.Contains("björk"))
			{
				specieGroupUserId = "SE1_BJORK";
				return true;
			}
			if (k.Contains("bok"))
			{
				specieGroupUserId = "SE1_BOK";
				return true;
			}
			if (k.Contains("contorta"))
			{
				specieGroupUserId = "SE1_CONTORTA";
				return true;
			}
			if (k.Contains("ek"))
			{
				specieGroupUserId = "SE1_EK";
				return true;
			}
			if (k.Contains("lark"))
			{
				specieGroupUserId = "SE1_LARK";
				return true;
			}
			if (k.Contains("barr"))
			{
				specieGroupUserId = "SE1_OVRBARR";
				return true;
			}
			if (k.Contains("asp"))
			{
				specieGroupUserId = "SE1_ASP";
				return true;
			}
			if (k.Contains("lov") || k.Contains("löv"))
			{
				specieGroupUserId = "SE1_OVRLOV";
				return true;
			}
			if (k.Contains("borre"))
			{
				specieGroupUserId = "SE1_BARKBORRE";
				return true;
			}
			if (k.Contains("lind"))
			{
				specieGroupUserId = "SE1_LIND";
				return true;
			}
			return false;
		}

		/// <summary>
		/// List position is the sort rank; codes only reachable through this list (SE1_ALM,
		/// SE1_ASK, SE1_LÖNN) must be spelled exactly as the upper-cased input.
		/// </summary>
		private static List<string> speciesPresentationOrder =
			new List<string>
			{
				"SE1_TALL",
				"SE1_GRAN",
				"SE1_BJORK",
				"SE1_OVRLOV",
				"SE1_BARKBORRE",
				"SE1_ASP",
				"SE1_BOK",
				"SE1_AL",
				"SE1_EK",
				"SE1_CONTORTA",
				"SE1_LARK",
				"SE1_OVRBARR",
				"SE1_ALM",
				"SE1_ASK",
				"SE1_LIND",
				"SE1_LÖNN"
			};
	}
}
