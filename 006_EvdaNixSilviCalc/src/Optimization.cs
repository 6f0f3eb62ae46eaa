/*
 * Simulates bucking of stems against assortments and collects the logs in a
 * HarvestedProductionInterface_v3p6. StartSimulation filters assortments by the species found,
 * resets shared state and passes each stem to Optimering.Optimize. Optimize either runs a dynamic
 * program over centimetre positions for the whole stem or picks one log at a time, then re-prices
 * the chosen logs in Realisera through Mottag. The program's best values live in m_NodResultat:
 * PrisBerakning and NodUppdatera fill them and Unwind walks them back into logs. Helpers read
 * stems from STM and HPR data and check assortment files. All working state is static, so
 * concurrent simulations would overwrite each other.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using EvdaNix.StanForD;

namespace EvdaNix.SilviCalc
{
	/// <summary>
	/// Static container for the whole simulation. Its nested static classes share the fields below,
	/// so StartSimulation must set them up before Optimize runs, and each stem's Optimize must
	/// finish before the next one starts.
	/// </summary>
	internal class Optimization
	{
		public static string TimeElapsed { get; set; }

		#region Konstanter

		/// <summary>
		/// Cap on the logs kept per stem result. Unwind drops the log at index 0, and
		/// ValueOptimization and NearOptimalOptimization drop the last log, once a result holds
		/// this many.
		/// </summary>
		private const            int MaxStock        = 20;       // Max antal stockdelar
		/// <summary>
		/// Longest length M3PrisNoDefences will price; a longer log gets OverMaxlangd.
		/// StepOptimization also passes it to Prognose as the window above the current start.
		/// </summary>
		private const            int MaxLengthCm     = 6000; // Max stocklängd
		private const            int MaxAntalTrsl    = 6;        // Max antal stödda trädslag
		/// <summary>
		/// Compared with a length in cm divided by 10, so segments reaching above 4500 cm make
		/// GetIndikator and GetIndikSet report no indicators. This matches the 4500 entries of
		/// m_NodResultat.
		/// </summary>
		private const            int CMaxHojd        = 450;      // Max stamhöjd (dm)
		/// <summary>
		/// GetLogValueAndVolume scores any log shorter than this many cm at -1000.
		/// </summary>
		private const            int MinLumpLangd    = 50;       // Minsta stocklängd (cm)
		private const            int Max2Lkl         = 25; // Max antal olika längder
		private const            int Max2Dkl         = 25; // Max antal olika klasser
		/// <summary>
		/// Tolerance in cm that StemQuality applies at both ends of a log, so quality sections that
		/// overlap a cut by this much or less are ignored.
		/// </summary>
		private const            int KvalitetsGränsTolerans = 20; // Tolerans (cm) vid kvalitetsgränser
		public const             int AntTslAptan     = 5; // Antal trädslag i Apteringsfilen, Produktion variabel 120:t

		#endregion

		#region Klassvariablar

		/// <summary>
		/// Counts the stems handed to Optimize in this run. Optimize copies it into the stem
		/// number, and StartSimulation reports it as progress.
		/// </summary>
		private static int m_ApteradeStammar;
		/// <summary>
		/// Position in cm where the part of the stem being optimized starts. Initiera sets it to 0
		/// and StepOptimization moves it up by each chosen log. DpAlgoritm, CalcRest and Unwind use
		/// it as the first node.
		/// </summary>
		private static  int                                                             m_Stamdelstart;
		private static  int                                                             m_Stamdelslut;
		/// <summary>
		/// Highest position a log top may reach. Initiera sets it to the stem height or to 0, and
		/// DpAlgoritm lowers it to a top break. CalcFirstLog and Realisera cap cuts at it.
		/// </summary>
		private static  int                                                             m_MaxHojd;
		/// <summary>
		/// Longest class length plus Overmaal and CutWindowLowerLimit among the stem's assortments,
		/// set by Initiera. StepOptimization starts the diameter prognosis this far above the
		/// current start.
		/// </summary>
		private static  int                                                             m_MaxTimLangd;
		/// <summary>
		/// Price, book length, book diameter and volumes of the log that Mottag priced last.
		/// Realisera reads them right after each Mottagning call.
		/// </summary>
		private static  SimuleradStock                                                  m_SimuleradStock;
		private static  HarvestedProductionInterface_v3p6 m_HarvestedProduction;
		/// <summary>
		/// Logs chosen for the current stem: the DP result in whole-stem mode, or logs appended one
		/// by one in the stepwise modes. Realisera lays them out on the stem.
		/// </summary>
		private static Stockutfall                                                    m_Utfall;
		/// <summary>
		/// Result of the latest DpAlgoritm run, rebuilt by Unwind.
		/// </summary>
		private static Stockutfall                                                    m_Delutf;
		/// <summary>
		/// Seed value for the start node of the DP. CalcRest treats nodes below it as unreachable,
		/// and Realisera strips trailing logs priced at or below it.
		/// </summary>
		private static readonly decimal                                                 Epsilon      = 0.001M;
		/// <summary>
		/// π/4 scaled by 1e-8, so multiplying by a diameter squared in mm and a length in cm gives
		/// cubic metres.
		/// </summary>
		private static readonly decimal                                                 Pigenom4E8   = 0.0000000078539816339744827M;
		/// <summary>
		/// One sum pair per assortment index. NearOptimalOptimization refreshes an entry before it
		/// computes a candidate's priority.
		/// </summary>
		private static          SumMatris[]                                           m_SumMatriser;
		/// <summary>
		/// Assortments whose price matrices hold produced counts and volumes per length and
		/// diameter class. StartSimulation zeroes them and Optimize adds each realized log, while
		/// the desired shares are read from the caller's assortment list.
		/// </summary>
		private static readonly List<Assortment>                                        Fordelningslista        = new List<Assortment>();
		/// <summary>
		/// DP nodes indexed by position in cm. Node i holds the best value of the logs cut up to i
		/// and describes the last of those logs. Unwind writes node StemHeight, so stems must stay
		/// below 4500 cm.
		/// </summary>
		private static readonly LogResult[]                                           m_NodResultat = new LogResult[4500];
		/// <summary>
		/// Indicator rules per species, reset to defaults by StartSimulation before each run.
		/// </summary>
		private static readonly IndicatorRules                                          IndicatorRules      = new IndicatorRules();
		/// <summary>
		/// Bucking method for the current run. StartSimulation sets it, and Optimize and
		/// StepOptimization read it.
		/// </summary>
		private static          ApteringsmetodEnum                                      m_Apteringsmetod    = 0;

		#endregion

		#region Huvudfunktion

		/// <summary>
		/// Runs the whole simulation. It throws when stemList is empty, and returns null with a
		/// message when no assortment matches a stem's species. It also returns null if
		/// cancellation is seen after a stem. Otherwise the stems are optimized in list order, any
		/// text a stem returns is collected as an information message, and the finalized production
		/// object is returned.
		/// </summary>
		public static HarvestedProductionInterface_v3p6? StartSimulation(List<Stem> stemList, List<Assortment> assortments, ApteringsmetodEnum apteringsmetod, CancellationToken token, IProgress<string> progressCallback, out List<StandForDNETMessage> messageList, List<AptSpeciesInfo> specieListFromApt)
		{
			messageList = new List<StandForDNETMessage>();

			if (!stemList.Any())
				throw new Exception(SilviCom.ExceptionErrors.StemFileMissing.ToString());

			m_ApteradeStammar = 0; // räknar antalet stammar som är genomgångna

			IndicatorRules.SetDefaultRegIndAptan(); // nollställning av regleringsindikatorer Aptan
			// Cleared so that no DP result from a previous run is left over.
			m_Delutf = null;

			m_Apteringsmetod = apteringsmetod;

			int antalStammar = stemList.Count;

			if (antalStammar <= 0)
			{
				messageList.Add(new StandForDNETMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { "STEMS_MISSING" }));

				return null;
			}

			//Dublettkontrollera apteringsprodukter här
			var assortmentList = CleanAssortmentList(stemList, assortments);

			if (assortmentList.Count <= 0)
			{
				messageList.Add(new StandForDNETMessage(StandForDNETMessageEnum.ERROR_MISSING_STEM_DATA, new object[] { "PRODUCTS_MISSING" }));
				return null;
			}

			m_HarvestedProduction = new HarvestedProductionInterface_v3p6();

			m_HarvestedProduction.AddMachine();

			// Whole-stem bucking does not use distribution, so every assortment is marked as not
			// allowing it before it is added to the production file.
			if (apteringsmetod == ApteringsmetodEnum.Helstam)
				assortmentList.ForEach(x => x.DistributionAllowed = false);

			m_HarvestedProduction.AddAssortments(0, assortmentList);

			// Sized by the filtered list, so the sum entries line up with the assortment indexes
			// that NearOptimalOptimization uses.
			m_SumMatriser = new SumMatris[assortmentList.Count];
			Fordelningslista.Clear();

			// Fordelningslista gets one new Assortment built from each filtered assortment, at the
			// same index. The loop below clears their distribution and volume cells so they can
			// start counting produced logs.
			foreach (var a in assortmentList)
				Fordelningslista.Add(new Assortment(a));

			foreach (var a in Fordelningslista)
			{
				for (var ål = 0; ål < a.PriceMatrix.NoLengths; ål++)
				{
					for (var ådkl = 0; ådkl < a.PriceMatrix.NoDiameters; ådkl++)
					{
						a.PriceMatrix.SetDistributionValue(ål, ådkl, 0);
						a.PriceMatrix.SetVolumeValue(ål, ådkl, 0);
					}
				}
			}
			var stemCount = stemList.Count;

			// Each stem runs through Optimize in list order. A non-empty return, such as a quality
			// note or a no-result note, becomes an information message but does not stop the run.
			foreach (var stem in stemList)
			{
				m_ApteradeStammar++;

				string message;

				message = Optimization.Optimering.Optimize(stem, assortmentList);

				if (!string.IsNullOrWhiteSpace(message))
					messageList.Add(new StandForDNETMessage(StandForDNETMessageEnum.INFORMATION_SIMULATION, new object[] { message }));

				// Progress is reported as done over total, for example "3/120".
				progressCallback.Report(string.Format("{0}/{1}", m_ApteradeStammar, stemCount));

				// Cancellation is checked only after a stem finishes, and the partial production
				// is discarded by returning null.
				if (token.IsCancellationRequested)
					return null;
			}

			// Called once, after every stem has been added and before the production object is
			// returned.
			m_HarvestedProduction.FinalizeStems();

			return m_HarvestedProduction;
		}

		/// <summary>
		/// Keeps the assortments whose species code, ignoring case, matches the code of at least
		/// one stem; order and duplicates are kept. For stems coded "1" and "2" and assortments
		/// coded "1", "1" and "3", both "1" entries are returned.
		/// </summary>
		private static List<Assortment> CleanAssortmentList(List<Stem> stammar, List<Assortment> produkter)
		{
			var aktuellaTrädslagskoder = stammar.Select(x => x.SpecieCode.ToUpperInvariant()).Distinct();

			return produkter.Where(x => aktuellaTrädslagskoder.Contains(x.SpecieCode.ToUpper())).ToList();
		}

		/// <summary>
		/// Reads stems from STM data and recodes each stem's species from its STM position to the
		/// matching position in the assortment file. The STM species names come from variable 120
		/// sub 2, else from 120 sub 1, else from the fallback pair "Tall", "Gran". Only stems
		/// marked StemIsOK are returned. Any failure, including a blank species name, is rethrown
		/// as one general message.
		/// </summary>
		internal static List<Stem> GetStammarFromStm(Stream stamfil, List<Tuple<int, string>> aptfilTrslList, ref List<StandForDNETMessage> messageList)
		{
			try
			{

				// The input is rewound and copied into a memory stream that the parser reads, so
				// the caller's stream is left positioned at its end.
				var tempStemMemoryStream = new MemoryStream();
				stamfil.Position = 0;
				stamfil.CopyTo(tempStemMemoryStream);
				tempStemMemoryStream.Position = 0;

				using (tempStemMemoryStream)
				{
					var tempStammarLista = new List<Stem>();
					var stmFil = new StmFil(tempStemMemoryStream, "tempStm");

					var trslPosTuples = new List<Tuple<int, int>>();
					var stmfilTrslList = new List<Tuple<int, string>>();

					var var120x1 = stmFil.ExternalGetVariable(120, 1);
					var var120x2 = stmFil.ExternalGetVariable(120, 2);

					// Positions are numbered from 1 in the order the names appear; stems carry
					// these numbers as their species code.
					var trslPosition = 1;
					if (var120x2 != null && var120x2.AlfaNumeriskVardeLista.Any())
					{
						var120x2.AlfaNumeriskVardeLista.ForEach(x => stmfilTrslList.Add(new Tuple<int, string>(trslPosition++, x)));
					}

					if (!stmfilTrslList.Any() && var120x1 != null)
					{
						trslPosition = 1;
						if (var120x1.AlfaNumeriskVardeLista.Any())
						{
							var120x1.AlfaNumeriskVardeLista.ForEach(x => stmfilTrslList.Add(new Tuple<int, string>(trslPosition++, x)));
						}
					}

					if (!stmfilTrslList.Any())
					{
						stmfilTrslList.Add(new Tuple<int, string>(1, "Tall"));
						stmfilTrslList.Add(new Tuple<int, string>(2, "Gran"));
					}

					if (stmfilTrslList.Any(x => string.IsNullOrWhiteSpace(x.Item2)))
					{
						throw new Exception("Trädslagsnamn saknas för ett eller flera trädslag i STM-filen.");
					}

					// Each STM name is matched to the first assortment-file name that starts with
					// it, ignoring case. Failing that, both sides drop "se1_" and fold ö and ä to
					// o and a; as a last try, the file name also drops "/asp". For example, "Tall"
					// matches "SE1_Tall" at the second step. A name with no match gets no pair.
					if (aptfilTrslList != null)
					{
						foreach (Tuple<int, string> stmInfo in stmfilTrslList)
						{
							var first = aptfilTrslList.FirstOrDefault(x => x.Item2.ToLower().StartsWith(stmInfo.Item2.ToLower()));
							if (first != null)
							{
								trslPosTuples.Add(new Tuple<int, int>(stmInfo.Item1, first.Item1));
							}
							else
							{
								first = aptfilTrslList.FirstOrDefault(x => x.Item2.ToLower().Replace("se1_", "").Replace("ö", "o").Replace("ä", "a").StartsWith(stmInfo.Item2.ToLower().Replace("se1_", "").Replace("ö", "o").Replace("ä", "a")));
								if (first != null)
								{
									trslPosTuples.Add(new Tuple<int, int>(stmInfo.Item1, first.Item1));
								}
								else
								{
									first = aptfilTrslList.FirstOrDefault(x => x.Item2.ToLower().Replace("se1_", "").Replace("ö", "o").Replace("ä", "a").Replace("/asp", "").StartsWith(stmInfo.Item2.ToLower().Replace("se1_", "").Replace("ö", "o").Replace("ä", "a")));
									if (first != null)
									{
										trslPosTuples.Add(new Tuple<int, int>(stmInfo.Item1, first.Item1));
									}
								}
							}
						}
					}

					IEnumerable<Stem> stems = stmFil.HandleStemFil();
					foreach (var tempS in stems)
					{
						// A null entry ends reading, and no later stems are returned.
						if (tempS == null)
							break;
						// With a single STM species, every stem is set to position 1 before
						// recoding.
						if (stmfilTrslList.Count == 1)
						{
							tempS.SpecieCode = "1";
						}

						// A stem whose position has no paired assortment-file species gets the
						// code "9999".
						var s2 = trslPosTuples.FirstOrDefault(x => x.Item1.ToString() == tempS.SpecieCode);
						if (s2 != null)
						{
							tempS.SpecieCode = s2.Item2.ToString();
						}
						else
						{
							tempS.SpecieCode = "9999";
						}



						if (tempS.StemIsOK)
							tempStammarLista.Add(tempS);

					}

					return tempStammarLista;
				}
			}
			catch (Exception)
			{
				throw new Exception("Giltigt stam-data saknas. Kontrollera att STM innehåller trädslagsnamn och stamdata."); ;
			}
		}

		/// <summary>
		/// Reads stems from HPR data of version 2.x or 3.x, choosing the reader by the version
		/// prefix; other versions throw. Stems not marked StemIsOK are dropped and add the reader's
		/// messages to messageList, so several such stems add the same messages again. Kept stems
		/// pass through FixHprStem. A null entry ends the loop, and any exception is rethrown as
		/// one general message.
		/// </summary>
		internal static List<Stem> GetStammarFromHpr(Stream stamfil, ref List<StandForDNETMessage> messageList)
		{
			var tempStemMemoryStream = new MemoryStream();
			stamfil.Position = 0;
			stamfil.CopyTo(tempStemMemoryStream);
			tempStemMemoryStream.Position = 0;
			var tempStammarLista = new List<Stem>();
			try
			{
				var tempStemMemoryStream2 = new MemoryStream();
				stamfil.Position = 0;
				stamfil.CopyTo(tempStemMemoryStream2);
				tempStemMemoryStream2.Position = 0;

				using (tempStemMemoryStream2)
				{
					var tempStammarLista2 = new List<Stem>();

					var hprVersion = StanForD2010Helpers.GetStanForD2010FileVersion(tempStemMemoryStream2, false, false);

					HarvestedProductionInterface_v2p1? hpr21 = null;
					HarvestedProductionInterface_v3p6? hpr23 = null;

					if (hprVersion.StartsWith("2."))
					{
						hpr21 = new HarvestedProductionInterface_v2p1();
						hpr21.LoadHarvestedProductionFile_v2p1(tempStemMemoryStream2, "tempHpr");

						tempStammarLista2 = hpr21.GetStemList(0);
					}
					else if (hprVersion.StartsWith("3."))
					{
						hpr23 = new HarvestedProductionInterface_v3p6();
						hpr23.LoadHarvestedProductionFile_v3p6(tempStemMemoryStream2, "tempHpr");

						tempStammarLista2 = hpr23.GetStemList(0);
					}
					else
					{
						throw new Exception(SilviCom.ExceptionErrors.ErrorReadingHpr.ToString());
					}

					foreach (var tempS in tempStammarLista2)
					{
						if (tempS == null)
							break;
						if (!tempS.StemIsOK)
						{
							if (hpr21 != null)
							{
								messageList.AddRange(hpr21.Messages);
							}
							else
							{
								messageList.AddRange(hpr23.Messages);
							}
						}
						else
						{
							FixHprStem(tempS);
							tempStammarLista.Add(tempS);
						}
					}
				}
				return tempStammarLista;
			}
			catch
			{
				throw new Exception("Giltigt stam-data saknas.");
			}

		}

		/// <summary>
		/// Collects stems from each path in order, choosing the reader by a case-insensitive .STM
		/// or .HPR ending. Paths with other endings are skipped without a message.
		/// </summary>
		internal static List<Stem> GetStammar(List<string> stamfiler, ref List<StandForDNETMessage> messageList)
		{
			var stammar = new List<Stem>();
			foreach (var filnamn in stamfiler)
			{
				if (filnamn.ToUpper().EndsWith(".STM"))
				{
					stammar.AddRange(GetAllStemsFromStemFile(filnamn));
				}
				else if (filnamn.ToUpper().EndsWith(".HPR"))
				{
					stammar.AddRange(GetAllStemsFromHpr(filnamn, ref messageList));
				}
			}
			return stammar;
		}

		/// <summary>
		/// Path variant of the HPR reader. Unlike GetStammarFromHpr, it keeps stems not marked
		/// StemIsOK and adds the reader's messages once when any such stem exists. It runs
		/// FixHprStem on every stem.
		/// </summary>
		private static IEnumerable<Stem> GetAllStemsFromHpr(string hprPath, ref List<StandForDNETMessage> messageList)
		{
			var s2 = new List<Stem>();
			var hprVersion = StanForD2010Helpers.GetStanForD2010FileVersion(hprPath);

			HarvestedProductionInterface_v2p1? hpr21 = null;
			HarvestedProductionInterface_v3p6? hpr23 = null;

			if (hprVersion.StartsWith("2."))
			{
				hpr21 = new HarvestedProductionInterface_v2p1(hprPath);

				s2 = hpr21.GetStemList(0);
				if (s2.Any(x => !x.StemIsOK))
					messageList.AddRange(hpr21.Messages);
			}
			else if (hprVersion.StartsWith("3."))
			{
				hpr23 = new HarvestedProductionInterface_v3p6(hprPath);

				s2 = hpr23.GetStemList(0);
				if (s2.Any(x => !x.StemIsOK))
					messageList.AddRange(hpr23.Messages);
			}
			else
			{
				throw new Exception(SilviCom.ExceptionErrors.ErrorReadingHpr.ToString());
			}

			foreach (var s in s2)
			{
				FixHprStem(s);
			}
			return s2;
		}

		/// <summary>
		/// Raises the stem number by one and turns each quality number n into the bit mask 1
		/// &lt;&lt; (n - 1), the form that StemQuality combines with &amp; and |. Quality 1 gives 1
		/// and 3 gives 4, while 0 or below gives 0.
		/// </summary>
		private static void FixHprStem(Stem stem)
		{
			stem.Stamnummer += 1;

			foreach (var q in stem.QualityList)
			{
				q.quality = 0 < q.quality ? 1 << q.quality - 1 : 0;
			}
		}

		private static IEnumerable<Stem> GetAllStemsFromStemFile(string filePath)
		{
			return new StmFil(filePath).HandleStemFil();
		}

		/// <summary>
		/// Builds an assortment file from a stream; any parse failure becomes "AptFileError" before
		/// the shared checks run.
		/// </summary>
		internal static Aptfil VerifyAptfil(Stream aptfilStream)
		{
			Aptfil tempAptfil;
			try
			{
				tempAptfil = new Aptfil(aptfilStream, "temp");
			}
			catch
			{
				throw new Exception("AptFileError");
			}
			return VerifyAptfil(tempAptfil);
		}

		/// <summary>
		/// Same as the stream overload but reads from a path; parse failures also become
		/// "AptFileError".
		/// </summary>
		internal static Aptfil VerifyAptfil(string produktionsinstruktionsFil)
		{
			Aptfil tempAptfil;
			try
			{
				tempAptfil = new Aptfil(produktionsinstruktionsFil);
			}
			catch
			{
				throw new Exception("AptFileError");
			}
			return VerifyAptfil(tempAptfil);
		}

		/// <summary>
		/// Rejects a file the parser did not accept, listing its errors one per line. It also
		/// throws "MissingVar120t3" when variable 120 sub 3 is missing or has no values.
		/// </summary>
		private static Aptfil VerifyAptfil(Aptfil aptfil)
		{
			if (!aptfil.FilGodkand)
			{
				var sb = string.Join(Environment.NewLine, aptfil.GetFellista().ToArray());

				throw new Exception("Felaktig apteringsfil:" + Environment.NewLine + sb);
			}

			if (!aptfil.StanfordVariabelInitierad(120, 3)
				|| (aptfil.StanfordVariabelInitierad(120, 3)
				&& aptfil.ExternalGetVariable(120, 3).AntalVarden() == 0))
			{
				throw new Exception("MissingVar120t3");
			}
			return aptfil;
		}

		#endregion

		#region Nod- och DP-matris

		/// <summary>
		/// One DP node. Pris is the best total value of logs ending at this position, and
		/// Sistastock is the physical length of the last of them, so the previous node sits at this
		/// index minus Sistastock. Langd is that log's book length; Sortiment, SortimentNyckel and
		/// Stockdelar also describe it. A cleared node has Pris 0.
		/// </summary>
		private struct LogResult
		{
			public decimal Pris;
			public int Sistastock;
			private int stockdelar;

			public int Stockdelar
			{
				get => stockdelar;
				set => stockdelar = value;
			}

			public int    Langd;
			public int    Sortiment;
			public int    SortimentNyckel;
			public string SortimentKod;
		}

		/// <summary>
		/// Relaxes one DP edge from node start to node längd. The candidate total is the start
		/// node's value plus pris, and it replaces the target only when strictly higher, so ties
		/// keep the earlier log. For instance, with node 0 at Epsilon and node 430 still at 0, a
		/// log priced 120 makes node 430 worth 120.001 with Sistastock 430.
		/// </summary>
		private static void NodUppdatera(int start, int längd, int stockdelar, decimal pris, int sortimentsnr, int boklangd, int sortimentNyckel)
		{
			var nyttPris = m_NodResultat[start].Pris + pris;
			if (nyttPris <= m_NodResultat[längd].Pris)
			{
				return;
			}

			m_NodResultat[längd].Pris          = nyttPris;
			m_NodResultat[längd].Sistastock    = längd - start;
			m_NodResultat[längd].Sortiment     = sortimentsnr;
			m_NodResultat[längd].Stockdelar    = stockdelar;
			m_NodResultat[längd].Langd         = boklangd;
			m_NodResultat[längd].SortimentNyckel = sortimentNyckel;
			m_NodResultat[längd].SortimentKod  = "0";
		}

		/// <summary>
		/// Turns the filled nodes into m_Delutf. The highest-valued node below StemHeight (the
		/// first on ties) is linked to a closing node at StemHeight by a piece with Sortiment -1.
		/// The walk then runs down from StemHeight by each node's Sistastock, adding logs at the
		/// front. For a 1500 cm stem whose best node is 1200, worth 300, the top piece is 300 cm
		/// priced 0, and Realisera later strips it.
		/// </summary>
		private static void Unwind(Stem stem)
		{
			var maxvärde = m_Stamdelstart;

			for (var i = m_Stamdelstart + 1; i < stem.StemHeight; i++)
				if (m_NodResultat[i].Pris > m_NodResultat[maxvärde].Pris)
					maxvärde = i;

			if (maxvärde < stem.StemHeight)
			{
				m_NodResultat[stem.StemHeight].Pris = m_NodResultat[maxvärde].Pris;
				m_NodResultat[stem.StemHeight].Sistastock = stem.StemHeight - maxvärde;
				m_NodResultat[stem.StemHeight].Stockdelar = 1;
				m_NodResultat[stem.StemHeight].Langd = 0;
				m_NodResultat[stem.StemHeight].Sortiment = -1;
				m_NodResultat[stem.StemHeight].SortimentNyckel = -1;
				m_NodResultat[stem.StemHeight].SortimentKod = "0";
			}

			var index = stem.StemHeight;

			m_Delutf.Totalvarde = m_NodResultat[index].Pris;
			m_Delutf.RemoveAllLogs();
			if (m_Delutf.Totalvarde > 0)
			{
				while (index > m_Stamdelstart)
				{
					if (m_NodResultat[index].Pris > 0)
					{
						// Keeps at most MaxStock logs by dropping the one at index 0 before each
						// new front insertion.
						if (m_Delutf.NrOfLogs >= MaxStock)
							m_Delutf.RemoveLog(0);

						// Each log's price is the value gained over the node it starts from, so
						// the log prices add up to the total.
						var l2 = new Log
						{
							FysLangd = m_NodResultat[index].Sistastock,
							Length = m_NodResultat[index].Langd,
							Stockdelar = m_NodResultat[index].Stockdelar,
							Pris = m_NodResultat[index].Pris - m_NodResultat[index - m_NodResultat[index].Sistastock].Pris,
							Sortiment = m_NodResultat[index].Sortiment,
							SortimentNyckel = m_NodResultat[index].SortimentNyckel,
							SortimentKod = m_NodResultat[index].SortimentKod,
							TopDiaOb = Convert.ToInt32(stem.DiameterPerCmOb[m_NodResultat[index].Sistastock - 1]),
							TopDiaUb = Convert.ToInt32(stem.DiameterPerCmUb[m_NodResultat[index].Sistastock - 1])
						};
						index -= l2.FysLangd;

						m_Delutf.AddLogFirst(l2);
					}
					else
					{
						// A node without value cannot be a log end, so the walk stops here.
						index = m_Stamdelstart;
					}
				}
			}
		}

		#endregion

		#region Indikatorhantering

		/// <summary>
		/// Merges the quality bits of every flagged indicator into kval1. A rule of quality n
		/// contributes 2^(n-1). A dominant rule whose bit is above the current mask replaces the
		/// mask; otherwise the bit is ORed in. With kval1 at 3, a dominant quality-4 rule gives 8
		/// because 8 &gt; 3, while a non-dominant one gives 11.
		/// </summary>
		private static int GetKvalitetIndikator(int specieIndex, int kval1, bool[] finnsIndikator)
		{
			for (var i = 0; i < finnsIndikator.Length; i++)
			{
				if (finnsIndikator[i])
				{
					var indikatorRegelForStam = IndicatorRules.GetIndicatorRule(specieIndex, i);
					var q = (int)Math.Round(Math.Pow(2, indikatorRegelForStam.Quality - 1), 0, MidpointRounding.ToEven);
					if (indikatorRegelForStam.Dominant && q > kval1)
					{
						kval1 = q;
					}
					else
					{
						kval1 |= q;
					}
				}
			}
			return kval1;
		}

		/// <summary>
		/// Flags in indik which of the species' first 30 rules occur in the segment from start to
		/// längd, and returns whether any does. Each rule consumes one matching entry of the set,
		/// and flags are written only while entries remain, so callers clear indik first. A length
		/// below 0 or past the CMaxHojd limit, or a stem without indicators, returns false and
		/// leaves indik untouched. The out reduction is returned as 0.
		/// </summary>
		private static bool GetIndikator(Stem stem, int start, int längd, bool tolereraStamfel, out int längdkroksdiameternedsättning, ref bool[] indik)
		{
			var finnsIndikator = false;
			längdkroksdiameternedsättning = 0;

			if (längd < 0 || längd / 10 > CMaxHojd)
				return false;

			if (stem.NoIndicators <= 0)
				return false;

			var indikatorer = GetIndikSet(stem, start, längd, tolereraStamfel, 0);
			for (var i = 0; i < 30 && indikatorer.Count > 0; i++)
			{
				var regel = IndicatorRules.GetIndicatorRule(stem.SpecieIndex, i);
				indik[i] = indikatorer.Contains(regel);
				if (indik[i])
				{
					indikatorer.RemoveAt(indikatorer.IndexOf(regel));
				}
				finnsIndikator = finnsIndikator || indik[i];
			}
			return finnsIndikator;
		}

		/// <summary>
		/// Returns the diameter reduction for the segment's indicators. For each flagged rule whose
		/// NedS exceeds the running value, the last overlapping stem indicator of that type gives
		/// an end diameter, read at the segment top when the indicator reaches past it. The
		/// reduction is how far that diameter minus NedS falls below the top diameter. For example,
		/// top 180, end 200 and NedS 30 give 170 and a reduction of 10.
		/// </summary>
		private static int GetIndikatorsMaxNedsättningDiameter(Stem stem, int from, int tom, bool tolStmFel, ref bool[] indik)
		{
			var maxNedsättning = 0;
			var slutdiameter = 0;

			if (stem.NoIndicators > 0)
			{
				var indikatorer = GetIndikSet(stem, from, tom, tolStmFel, 0);
				for (var i = 0; i < 30 && indikatorer.Count > 0; i++)
				{
					var regel = IndicatorRules.GetIndicatorRule(stem.SpecieIndex, i);
					indik[i] = indikatorer.Contains(regel);
					if (!indik[i])
						continue;

					var indikator = indikatorer[indikatorer.IndexOf(regel)];
					indikatorer.RemoveAt(indikatorer.IndexOf(regel));

					if (indikator.NedS > maxNedsättning)
					{
						int toppdiameter = stem.DiameterPerDmOb[tom / 10];
						foreach (var kvalitetspost in stem.Indicators)
						{
							if (kvalitetspost.quality == indikator.IndicatorRule && kvalitetspost.end >= from && kvalitetspost.start <= tom)
							{
								if (kvalitetspost.end > tom)
								{
									slutdiameter = stem.DiameterPerDmOb[tom / 10];
								}
								else
								{
									slutdiameter = stem.DiameterPerDmOb[kvalitetspost.end / 10];
								}
							}
						}

						var nedsättning = 0;
						if (slutdiameter - indikator.NedS < toppdiameter)
						{
							nedsättning = toppdiameter - (slutdiameter - indikator.NedS);
						}
						maxNedsättning = nedsättning;
					}
				}
			}
			return maxNedsättning;
		}

		/// <summary>
		/// Collects the indicator rule of each stem indicator that overlaps the segment, one entry
		/// per indicator, so a rule can appear more than once. With tolereraStamfel the segment is
		/// first shrunk by the rule's RootTolerance at the base and TopTolerance at the top. A
		/// non-positive length, or one past the CMaxHojd limit, returns an empty set.
		/// </summary>
		private static List<IndicatorRules.Indicator> GetIndikSet(Stem stem, int start, int totalLängd, bool tolereraStamfel, int kvalitet)
		{
			var indikatorer = new List<IndicatorRules.Indicator>();
			var ursprungligStart = start;
			var ursprungligLängd = totalLängd;

			for (var i = 0; i < stem.NoIndicators; i++)
			{
				start = ursprungligStart;
				totalLängd = ursprungligLängd;
				var kvalitetspost = stem.Indicators[i];

				if (totalLängd <= 0 || totalLängd / 10 > CMaxHojd)
					return new List<IndicatorRules.Indicator>();

				var indikator = IndicatorRules.GetIndicatorRuleByTyp(stem.SpecieIndex, kvalitetspost.quality);
				if (tolereraStamfel)
				{
					totalLängd = ursprungligLängd - indikator.TopTolerance;
					start = ursprungligStart + indikator.RootTolerance;
				}

				var slutInnanför = kvalitetspost.end > start && kvalitetspost.end < totalLängd;
				var startInnanför = kvalitetspost.start < totalLängd && kvalitetspost.start > start;

				if ((kvalitetspost.start <= totalLängd && kvalitetspost.end >= start) || startInnanför || slutInnanför)
				{
					indikatorer.Add(indikator);
				}
			}
			return indikatorer;
		}

		/// <summary>
		/// Builds the quality mask of a log from startposition to längd as the OR of the
		/// QualityList masks that reach more than tolerans cm into it. The scan stops at the first
		/// entry that starts within tolerans of the top, so later entries are not examined. An
		/// entry whose mask shares no bit with kvalitet takes the next entry's mask when the base
		/// already lies in that entry. It takes the previous entry's mask when that entry starts
		/// above the base and covers the top.
		/// </summary>
		private static int StemQuality(Stem stem, int startposition, int längd, int tolerans, int kvalitet, Assortment assortment)
		{
			var stockkvalitet = 0;
			for (var i = 0; i < stem.QualityList.Count; i++)
			{
				if (stem.QualityList[i].start >= längd - tolerans)
					break;

				if (stem.QualityList[i].end > startposition + tolerans)
				{
					var q = stem.QualityList[i].quality;
					if ((q & kvalitet) == 0)
					{
						if (i < stem.QualityList.Count - 2 && startposition >= stem.QualityList[i + 1].start)
						{
							q = stem.QualityList[i + 1].quality;
						}
						if (i > 0 && startposition < stem.QualityList[i - 1].start && längd <= stem.QualityList[i - 1].end)
						{
							q = stem.QualityList[i - 1].quality;
						}
					}
					stockkvalitet |= q;
				}
			}

			// For sound-knot assortments the limit is a factor times DBH. The factor is
			// SoundConst·1e-3 plus SoundFactor1·1e-8·DBH, plus SoundFactor2·1e-8·DBH² for function
			// type 2, all times SoundFactorTolerance·1e-3. If the diameter at the log top is at or
			// below the limit, the mask keeps only bits seen anywhere on the stem and gains bit
			// 2^GradeType. SoundConst 500, tolerance 1000, no other factors and DBH 300 give a
			// factor of 0.5 and a limit of 150.
			if (assortment.Friskkvist)
			{
				int dbh = stem.DBH;
				var allaKvaliteter = 0;
				for (var i = 0; i < stem.QualityList.Count; i++)
				{
					allaKvaliteter |= stem.QualityList[i].quality;
				}

				double friskfaktor;
				if (assortment.SoundFactorFunctionType == 2)
				{
					friskfaktor = assortment.SoundConst * Math.Pow(10, -3) * (assortment.SoundFactorTolerance * Math.Pow(10, -3))
								  + assortment.SoundFactor1 * Math.Pow(10, -8) * dbh * (assortment.SoundFactorTolerance * Math.Pow(10, -3))
								  + assortment.SoundFactor2 * Math.Pow(10, -8) * dbh * dbh * (assortment.SoundFactorTolerance * Math.Pow(10, -3));
				}
				else
				{
					friskfaktor = assortment.SoundConst * Math.Pow(10, -3) * (assortment.SoundFactorTolerance * Math.Pow(10, -3))
								  + assortment.SoundFactor1 * Math.Pow(10, -8) * dbh * (assortment.SoundFactorTolerance * Math.Pow(10, -3));
				}

				// längd / 10 is an integer division, so Round gets a whole number and returns it
				// unchanged.
				var dmPosition = Round(längd / 10);
				if (stem.StemHeight / 10 > dmPosition)
				{
					var gränsdiameter = friskfaktor * dbh;
					if (stem.DiameterPerDmOb[dmPosition] <= gränsdiameter)
					{
						stockkvalitet &= allaKvaliteter;
						stockkvalitet |= Round(Math.Pow(2, assortment.GradeType));
					}
				}
			}
			return stockkvalitet;
		}

		/// <summary>
		/// Rounds to an int. Values whose remainder modulo 2 is at least 1 round half up, so 3.5
		/// gives 4; other values need .6 to round up, so 2.5 gives 2 and 2.6 gives 3.
		/// </summary>
		private static int Round(double value)
		{
			if (value % 2 >= 1)
				return (int)(value + 0.5);

			return (int)(value + 0.4);
		}

		/// <summary>
		/// Prepares a working stem for one step. It flattens the diameters above prognoseStart, and
		/// blanks indicators that start above m_Stamdelstart + bgrLangd by setting their type,
		/// start and end to 0 while leaving them in the list. It removes indicators ending below
		/// m_Stamdelstart, together with the count, and removes quality entries outside the same
		/// window. Finally it stretches the remaining quality list to cover 0 to StemHeight.
		/// </summary>
		private static void Prognose(int prognoseStart, int bgrLangd, Stem stem)
		{
			DiameterPrognose(prognoseStart, stem);
			for (var i = 0; i < stem.Indicators.Count; i++)
			{
				if (stem.Indicators[i].start > m_Stamdelstart + bgrLangd)
				{
					stem.Indicators[i].quality = 0;
					stem.Indicators[i].end = 0;
					stem.Indicators[i].start = 0;
				}
				else if (stem.Indicators[i].end < m_Stamdelstart)
				{
					// The index is stepped back so the entry that shifts into this slot is
					// examined next.
					stem.Indicators.RemoveAt(i--);
					stem.NoIndicators--;
				}
			}
			for (var j = 0; j < stem.QualityList.Count; j++)
			{
				if (stem.QualityList[j].start > m_Stamdelstart + bgrLangd)
				{
					stem.QualityList.RemoveAt(j--);
				}
				else if (stem.QualityList[j].end < m_Stamdelstart)
				{
					stem.QualityList.RemoveAt(j--);
				}
			}
			if (stem.QualityList.Count > 0)
			{
				stem.QualityList[0].start = 0;
				stem.QualityList[stem.QualityList.Count - 1].end = stem.StemHeight;
			}
		}

		/// <summary>
		/// Fills DiameterBuffer with the under-bark diameters, then rewrites each position above
		/// prognoseStart. The new value is the reference diameter minus 0.01 times distance times
		/// taper, floored at 0, and the reference moves every 100 cm. The taper stays 0.0, so every
		/// later position takes the diameter at prognoseStart. The buffer is allocated once per
		/// stem and then reused.
		/// </summary>
		private static void DiameterPrognose(int prognoseStart, Stem s)
		{
			var senastePosition = prognoseStart;
			var avsmalning = 0.0;

			if (s.DiameterBuffer == null)
				s.DiameterBuffer = new double[s.DiameterPerCmUb.Length];

			s.DiameterPerCmUb.CopyTo(s.DiameterBuffer, 0);
			for (var i = prognoseStart + 1; i < s.StemHeight; i++)
			{
				var avstand = i - senastePosition;
				s.DiameterBuffer[i] = s.DiameterBuffer[senastePosition] - Math.Round(0.01 * avstand * avsmalning, 0, MidpointRounding.ToEven);
				s.DiameterBuffer[i] = Math.Max(s.DiameterBuffer[i], 0.0);
				if (i % 100 == 0)
				{
					senastePosition = i;
					avsmalning = 0.0;
				}
			}
		}

		#endregion

		#region Stockrealisering

		/// <summary>
		/// Lays the logs of m_Utfall end to end from position 0 and prices each one in aUtfall
		/// through Mottag, after dropping trailing logs priced at or below Epsilon. Each log starts
		/// at the previous log's top, toppdiamMin. The last log of a free-cut assortment is
		/// stretched toward MaxLength, every top up to the stretched end is tried, and the best
		/// price wins. Tops are capped at m_MaxHojd. A log without an assortment afterwards takes
		/// the index of the assortment that priced best.
		/// </summary>
		private static void Realisera(Stem stem, int antlista, ref List<Assortment> assortmentList, out Stockutfall aUtfall)
		{
			int sortimentsnr = 0;
			var toppdiamMin = 0;
			// Thirty flags, one for each indicator rule index that GetIndikator can set.
			var indik = new bool[MaxAntalTrsl * 5];
			aUtfall = new Stockutfall();
			while (m_Utfall.NrOfLogs > 0)
			{
				if (m_Utfall.GetLog(m_Utfall.NrOfLogs - 1).Pris > Epsilon)
					break;
				m_Utfall.RemoveLog(m_Utfall.NrOfLogs - 1);
			}

			for (var blängd = 0; blängd < m_Utfall.NrOfLogs; blängd++)
			{
				var bsortiment = new decimal(-100);

				//längsta stocklängden i postnr;
				var kzanvsort = m_Utfall.GetLog(blängd).Sortiment < 0;
				var utsanv = m_Utfall.GetLog(blängd).Sortiment;
				if (kzanvsort)
				{
					utsanv = 0;
				}
				var g = toppdiamMin;
				// Runs once, for the log's own assortment, or for index 0 when the log has none.
				for (var bpostnr = utsanv; bpostnr < utsanv + 1; bpostnr++)
				{
					//Försöker så kortlängdssagning ej sker i 0:ans längd eller för fel trädslag
					if (assortmentList[bpostnr].PriceMatrix == null || assortmentList[bpostnr].SpecieCode.ToUpper() != stem.SpecieCode.ToUpper())
					{
						//Pris för 0:an T= Timmer längd =0
						//Pris för fel Trädslag = 0
						continue;
					}



					toppdiamMin = g;
					var stockBotten = toppdiamMin + m_Utfall.GetLog(blängd).FysLangd;
					var längd = stockBotten;
					var hjälpstocklängd = stockBotten;

					// Only the last log of a free-cut product (whose volume length is not the class
					// length) is stretched to the product's MaxLength. The stretch is capped at
					// m_MaxHojd.
					if (m_Utfall.NrOfLogs - 1 == blängd
						&& assortmentList[bpostnr].FreeCutType > 0
						&& assortmentList[bpostnr].VolumeType != VolumeTypes.IntendedLength)
					{
						// Den sista stocken i serien är också huggningfri.
						if (toppdiamMin + assortmentList[bpostnr].MaxLength > m_MaxHojd)
						{
							längd = m_MaxHojd;
						}
						else
						{
							längd = toppdiamMin + assortmentList[bpostnr].MaxLength;
						}
						m_Utfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
						hjälpstocklängd = m_Utfall.GetLog(blängd).FysLangd + toppdiamMin;
					}

					if (längd > m_MaxHojd)
					{
						längd = m_MaxHojd;
						m_Utfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
					}


					var topp = new decimal(0);
					var topp2 = stockBotten;
					// Adding one output log per input log keeps aUtfall's index equal to blängd,
					// which every GetLog(blängd) below relies on.
					aUtfall.AddLog(new Log()); // Utfallsstocken i utfallet som ska ha högst pris!

					// The range is empty unless the stretch above raised hjälpstocklängd. For a
					// 300 cm log starting at 1200 and stretched to a MaxLength of 550, tops 1500
					// to 1749 are priced, provided m_MaxHojd allows them.
					for (var aa = stockBotten; aa < hjälpstocklängd; aa++)
					{
						// Testar alla längder mellan toppslut och stocklutet!
						längd = aa;
						m_Utfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
						aUtfall.Totalvarde = m_Utfall.Totalvarde;
						aUtfall.GetLog(blängd).Baskap = toppdiamMin;
						aUtfall.GetLog(blängd).Toppkap = längd;

						var positionPåtoppkap = längd - assortmentList[m_Utfall.GetLog(blängd).Sortiment].TopDiameterPosition;
						positionPåtoppkap = Math.Min(positionPåtoppkap, stem.DiameterPerCmOb.Length - 1);


						aUtfall.GetLog(blängd).TopDiaOb = (int)stem.DiameterPerCmOb[positionPåtoppkap];
						aUtfall.GetLog(blängd).TopDiaUb = (int)stem.DiameterPerCmUb[positionPåtoppkap];
						aUtfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
						aUtfall.GetLog(blängd).Length = m_Utfall.GetLog(blängd).Length;
						aUtfall.GetLog(blängd).Toppkort = m_Utfall.GetLog(blängd).Toppkort;
						aUtfall.GetLog(blängd).Baskort = m_Utfall.GetLog(blängd).Baskort;
						aUtfall.GetLog(blängd).Stockdelar = m_Utfall.GetLog(blängd).Stockdelar;
						aUtfall.GetLog(blängd).Sortiment = m_Utfall.GetLog(blängd).Sortiment;
						aUtfall.GetLog(blängd).SortimentNyckel = m_Utfall.GetLog(blängd).SortimentNyckel;
						aUtfall.GetLog(blängd).SortimentKod = m_Utfall.GetLog(blängd).SortimentKod;

						//En stam bedöms som stamtypen på den lägsta logtypen som den innehåller.
						if (aUtfall.Stamslag > assortmentList[m_Utfall.GetLog(blängd).Sortiment].StemTypeNo)
							aUtfall.Stamslag = assortmentList[m_Utfall.GetLog(blängd).Sortiment].StemTypeNo;
						aUtfall.GetLog(blängd).SortimentText = m_Utfall.GetLog(blängd).SortimentText;


						Mottag.Mottagning(assortmentList[m_Utfall.GetLog(blängd).Sortiment], stem, toppdiamMin, längd, blängd, antlista, ref aUtfall, assortmentList, m_Utfall.GetLog(blängd).Sortiment);

						// The test is strictly greater, so among equal prices the lowest tried top
						// wins; topp2 starts at the nominal top.
						if (m_SimuleradStock.Pris > topp)
						{
							topp  = m_SimuleradStock.Pris;
							topp2 = längd;
						}
					}

					aUtfall.GetLog(blängd).Length = m_SimuleradStock.Boklangd;
					aUtfall.GetLog(blängd).ToppVol = m_SimuleradStock.Toppvolym;
					aUtfall.GetLog(blängd).VolM3fub = m_SimuleradStock.Fastvolymub;
					aUtfall.GetLog(blängd).VolM3fpb = m_SimuleradStock.Fastvolympb;
					aUtfall.GetLog(blängd).BokVol = m_SimuleradStock.Bokvolym;
					// Returns to the best top found. When the loop did not run, this is the
					// nominal top.
					längd = topp2;
					m_Utfall.GetLog(blängd).FysLangd = längd - toppdiamMin;

					längd = toppdiamMin + m_Utfall.GetLog(blängd).FysLangd;
					if (längd > m_MaxHojd)
					{
						längd = m_MaxHojd;
						m_Utfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
					}

					aUtfall.Totalvarde = m_Utfall.Totalvarde;

					aUtfall.GetLog(blängd).Baskap = toppdiamMin;
					aUtfall.GetLog(blängd).Toppkap = längd;

					var positionPåtoppkap2 = längd - assortmentList[m_Utfall.GetLog(blängd).Sortiment].TopDiameterPosition;
					positionPåtoppkap2 = Math.Min(positionPåtoppkap2, stem.DiameterPerCmOb.Length - 1);





					aUtfall.GetLog(blängd).TopDiaOb = (int)stem.DiameterPerCmOb[positionPåtoppkap2];
					aUtfall.GetLog(blängd).TopDiaUb = (int)stem.DiameterPerCmUb[positionPåtoppkap2];
					aUtfall.GetLog(blängd).FysLangd = längd - toppdiamMin;
					aUtfall.GetLog(blängd).Length = m_Utfall.GetLog(blängd).Length;
					aUtfall.GetLog(blängd).Toppkort = m_Utfall.GetLog(blängd).Toppkort;
					aUtfall.GetLog(blängd).Baskort = m_Utfall.GetLog(blängd).Baskort;
					aUtfall.GetLog(blängd).Stockdelar = m_Utfall.GetLog(blängd).Stockdelar;
					aUtfall.GetLog(blängd).Sortiment = m_Utfall.GetLog(blängd).Sortiment;
					aUtfall.Stamslag = Math.Min(aUtfall.Stamslag, assortmentList[m_Utfall.GetLog(blängd).Sortiment].StemTypeNo);
					aUtfall.GetLog(blängd).SortimentText = assortmentList[m_Utfall.GetLog(blängd).Sortiment].AssortmentName;
					// Assortment names longer than 25 characters are replaced by "Fel".
					if (aUtfall.GetLog(blängd).SortimentText.Length > 25)
						aUtfall.GetLog(blängd).SortimentText = "Fel";

					// The second pricing at the chosen top fills the book length and volumes from
					// the log's own assortment.
					Mottag.Mottagning(assortmentList[m_Utfall.GetLog(blängd).Sortiment], stem, toppdiamMin, längd, blängd, antlista, ref aUtfall, assortmentList,
						m_Utfall.GetLog(blängd).Sortiment);

					aUtfall.GetLog(blängd).Length = m_SimuleradStock.Boklangd;
					aUtfall.GetLog(blängd).ToppVol = m_SimuleradStock.Toppvolym;
					aUtfall.GetLog(blängd).VolM3fub = m_SimuleradStock.Fastvolymub;
					aUtfall.GetLog(blängd).VolM3fpb = m_SimuleradStock.Fastvolympb;
					aUtfall.GetLog(blängd).BokVol = m_SimuleradStock.Bokvolym;

					var bBaskap = toppdiamMin;
					var bToppkap = längd;
					var bAntalToppkorta = aUtfall.GetLog(blängd).Toppkort;
					var bAntalBaskorta = aUtfall.GetLog(blängd).Baskort;
					var bStockdelar = aUtfall.GetLog(blängd).Stockdelar;
					// The log's diameter reduction is found on the segment inside its base and top
					// trims. It must be stored in DiamNedS before the next Mottagning, which
					// subtracts it from the top diameter.
					var indikat = GetIndikator(stem, bBaskap + bAntalBaskorta * bStockdelar, bToppkap - bAntalToppkorta * bStockdelar, assortmentList[bpostnr].tolereraStamfel, out var längdkroksdiameternedsättning, ref indik);
					var nedsaettning = 0;
					if (indikat)
					{
						nedsaettning = GetIndikatorsMaxNedsättningDiameter(stem, bBaskap + bAntalBaskorta * bStockdelar, bToppkap - bAntalToppkorta * bStockdelar, assortmentList[bpostnr].tolereraStamfel, ref indik);
					}

					nedsaettning = Math.Max(nedsaettning, längdkroksdiameternedsättning);

					aUtfall.GetLog(blängd).DiamNedS = nedsaettning;
					// Final pricing with the reduction in place; the stem result keeps its price
					// and volumes.
					Mottag.Mottagning(assortmentList[bpostnr], stem, toppdiamMin, längd, blängd, antlista, ref aUtfall, assortmentList, bpostnr);
					aUtfall.GetLog(blängd).Pris = m_SimuleradStock.Pris;
					aUtfall.GetLog(blängd).ToppVol = m_SimuleradStock.Toppvolym;
					aUtfall.GetLog(blängd).VolM3fub = m_SimuleradStock.Fastvolymub;
					aUtfall.GetLog(blängd).VolM3fpb = m_SimuleradStock.Fastvolympb;
					aUtfall.GetLog(blängd).BokVol = m_SimuleradStock.Bokvolym;
					aUtfall.GetLog(blängd).SortimentNyckel = m_Utfall.GetLog(blängd).SortimentNyckel;

					aUtfall.Stamslag = Math.Min(aUtfall.Stamslag, assortmentList[m_Utfall.GetLog(blängd).Sortiment].StemTypeNo);

					aUtfall.GetLog(blängd).ForcedCut = 0;

					// Val av sortiment satta till -100 som startvärde!
					if (m_SimuleradStock.Pris >= bsortiment)
					{
						sortimentsnr = m_Utfall.GetLog(blängd).Sortiment;
						bsortiment = m_SimuleradStock.Pris;
					}

					// The next log starts at this log's top.
					toppdiamMin = längd;
				}

				if (sortimentsnr > -1 & kzanvsort)
				{
					m_Utfall.GetLog(blängd).Sortiment = sortimentsnr;
				}
			}  //slut realisering
		}

		#endregion

		#region Mottag

		/// <summary>
		/// Prices one laid-out log. Mottagning derives its top and mid diameters and its solid
		/// volumes, and Prisrakning turns them into a price in m_SimuleradStock. The fields pass
		/// values between the two methods within one call.
		/// </summary>
		private static class Mottag
		{
			private static int m_Abaskort;
			private static int m_Atoppkort;
			private static int m_Astockdelar;
			private static int m_Maxslut;
			private static int m_Minstart;
			private static int m_Pos;
			private static int m_Prelboklangd;
			private static int m_Toppdiam;
			private static int m_Mittdiam;
			/// <summary>
			/// The top diameter is read TopDiameterPosition cm below the top cut, clamped to the
			/// last index, under bark unless the assortment prices with bark, and reduced by the
			/// log's DiamNedS. The preliminary book length drops the top and base trims, and the
			/// mid diameter comes from the dm index of its midpoint. For base 0, top 430 and no
			/// trims that index is (430 - 215) / 10 = 21.5, which rounds to even as 22.
			/// </summary>
			public static void Mottagning(Assortment assortment, Stem stem, int baskap, int toppkap, int stocknr, int antlista, ref Stockutfall aUtfall, IList<Assortment> assortmentList, int sortimentsindex)
			{
				var idx = Math.Min(toppkap - assortment.TopDiameterPosition, stem.DiameterPerCmOb.Length - 1);
				if (!assortment.PriceIncludingBark)
				{
					m_Toppdiam = (int)stem.DiameterPerCmUb[idx] - aUtfall.GetLog(stocknr).DiamNedS;
				}
				else
				{
					m_Toppdiam = (int)stem.DiameterPerCmOb[idx] - aUtfall.GetLog(stocknr).DiamNedS;
				}
				m_Atoppkort = aUtfall.GetLog(stocknr).Toppkort;
				m_Abaskort = aUtfall.GetLog(stocknr).Baskort;
				m_Prelboklangd = toppkap - baskap - m_Atoppkort - m_Abaskort;

				var prm = (int)Math.Round((toppkap - m_Atoppkort - (int)Math.Round(m_Prelboklangd / 2d, 0, MidpointRounding.ToEven)) / 10d, 0, MidpointRounding.ToEven);
				prm = Math.Min(prm, stem.DiameterPerDmOb.Count - 1);
				m_Mittdiam = (int)stem.DiameterPerDmUb[prm];

				m_Pos = baskap + m_Abaskort;
				// The solid volumes are differences of the accumulated volume arrays between the
				// two ends of the book length.
				m_SimuleradStock.Fastvolymub = stem.AccumulatedVolumeCmUb[m_Pos + m_Prelboklangd] - stem.AccumulatedVolumeCmUb[m_Pos];
				m_SimuleradStock.Fastvolympb = stem.AccumulatedVolumeCmOb[m_Pos + m_Prelboklangd] - stem.AccumulatedVolumeCmOb[m_Pos];

				Prisrakning(assortment, stem, sortimentsindex, antlista, ref aUtfall, assortmentList, toppkap, baskap, stocknr);
			}

			/// <summary>
			/// Finds the highest log price over one assortment (sortimentsindex), or over the first
			/// antlista assortments when the index is -1; on ties the later one wins. Indicators
			/// found inside the trims set DiamNedS and add to the quality mask, and some indicator
			/// flags rule out trimmed logs. Each price comes from Beraknam3Pris with the passed
			/// assortment, and a KortStocklangd result counts as 0. The winner's book volume
			/// follows its price type.
			/// </summary>
			private static void Prisrakning(Assortment assortment, Stem stem, int sortimentsindex, int antlista, ref Stockutfall aUtfall, IList<Assortment> assortmentList, int toppkap,
				int baskap, int stocknr)
			{
				m_Atoppkort = aUtfall.GetLog(stocknr).Toppkort;
				m_Abaskort = aUtfall.GetLog(stocknr).Baskort;
				m_Astockdelar = aUtfall.GetLog(stocknr).Stockdelar;
				var indik = new bool[30];
				var indik2 = GetIndikator(stem, baskap + m_Abaskort * m_Astockdelar, toppkap - m_Atoppkort * m_Astockdelar, assortmentList[sortimentsindex].tolereraStamfel,
					out var len, ref indik);
				if (indik2)
				{
					aUtfall.GetLog(stocknr).DiamNedS = GetIndikatorsMaxNedsättningDiameter(stem, baskap + m_Abaskort * m_Astockdelar, toppkap - m_Atoppkort * m_Astockdelar,
													assortment.tolereraStamfel, ref indik);
				}

				aUtfall.GetLog(stocknr).DiamNedS = Math.Max(aUtfall.GetLog(stocknr).DiamNedS, len);
				m_SimuleradStock.Pris = new decimal(0);
				m_SimuleradStock.Bokdiam = m_Toppdiam;
				m_SimuleradStock.Bokvolym = m_SimuleradStock.Fastvolymub;
				m_SimuleradStock.Toppvolym = Pigenom4E8 * m_SimuleradStock.Boklangd * m_SimuleradStock.Bokdiam;
				int bpostnrstart;
				int bpostnrslut;
				if (sortimentsindex > -1)
				{
					bpostnrstart = sortimentsindex;
					bpostnrslut = sortimentsindex + 1;
				}
				else
				{
					bpostnrstart = 0;
					bpostnrslut = antlista;
				}
				m_Minstart = toppkap;
				m_Maxslut = 0;
				Array.Clear(indik, 0, indik.Length);
				for (var bpostnr = bpostnrstart; bpostnr < bpostnrslut; bpostnr++)
				{
					var isFinnsIndikatorer = stem.NoIndicators > 0;
					if (isFinnsIndikatorer)
					{
						isFinnsIndikatorer = GetIndikator(stem, baskap + m_Abaskort * m_Astockdelar, toppkap - m_Atoppkort * m_Astockdelar,
							assortmentList[bpostnr].tolereraStamfel, out len, ref indik);
					}
					aUtfall.GetLog(stocknr).DiamNedS = Math.Max(aUtfall.GetLog(stocknr).DiamNedS, len);
					m_Prelboklangd = toppkap - baskap;

					if (isFinnsIndikatorer)
					{
						// m_Minstart and m_Maxslut were just set to toppkap and 0, so this skips a
						// log whose top lies below the first length class of the passed
						// assortment.
						if (m_Minstart - m_Maxslut < assortment.PriceMatrix.GetLength(0))
							continue;

						m_Prelboklangd = m_Prelboklangd - m_Abaskort - m_Atoppkort;
						// The candidate is ruled out when the book length is below its first
						// length class, or when a log flagged for indicator 1, 2, 3, 6 or 11 has
						// trims.
						if (m_Prelboklangd < assortmentList[bpostnr].PriceMatrix.GetLength(0)
							|| ((indik[1] || indik[11] || indik[6] || indik[2] || indik[3])) && (m_Abaskort + m_Atoppkort > 0))
						{
							continue;
						}
					}

					var quality = StemQuality(stem, baskap, baskap + m_Prelboklangd, KvalitetsGränsTolerans, assortmentList[bpostnr].Quality, assortmentList[bpostnr]);
					m_Prelboklangd = m_Prelboklangd - m_Atoppkort - m_Abaskort;
					if (isFinnsIndikatorer)
					{
						quality = GetKvalitetIndikator(stem.SpecieIndex, quality, indik);
					}
					var p2 = 0;
					// Trims are passed on only for logs of two or more parts.
					if (m_Astockdelar >= 2)
					{
						p2 = m_Atoppkort + m_Abaskort;
					}
					var p = PrisBerakning.Beraknam3Pris(assortment, stem.SpecieIndex, stem.SpecieCode, m_Prelboklangd, p2, m_Toppdiam, m_Mittdiam, aUtfall.GetLog(stocknr).DiamNedS, quality, ref m_SimuleradStock.Fastvolymub,
						ref m_SimuleradStock.Fastvolympb, m_Pos, out var boklangd2, out var bokdiam, out var toppvolym, out var anledning, stem);
					if (anledning == Anledning.KortStocklangd)
					{
						p = 0;
					}

					// A price equal to the current best still replaces it, so the last of several
					// equal candidates wins.
					if (!(p >= m_SimuleradStock.Pris))
					{
						continue;
					}

					m_SimuleradStock.Pris = p;
					m_SimuleradStock.Boklangd = boklangd2;
					m_SimuleradStock.Bokdiam = bokdiam;
					m_SimuleradStock.Toppvolym = toppvolym;
					// The book volume matches the price basis: the top-diameter volume for m3to,
					// the truncated dm formula for m3sNO and m3sEST, and otherwise the solid
					// volume with or without bark.
					switch (assortmentList[bpostnr].PriceType)
					{
						case PriceTypes.m3to:
							m_SimuleradStock.Bokvolym = m_SimuleradStock.Toppvolym;
							break;
						case PriceTypes.m3sNO:
						case PriceTypes.m3sEST:
							{
								// The m3sNO and m3sEST prices use a volume from dm-truncated
								// values. For example, bokdiam 236 mm and length 437 cm give 23
								// and 43. Then 23 + 43/2·0.1 + 0.5 = 25.65, and (25.65/10)² · π/4
								// · 43/1000 ≈ 0.222.
								var tempBokDiam = Math.Truncate((decimal)bokdiam / 10);
								var tempPrelBoklangd = Math.Truncate((decimal)(toppkap - baskap) / 10);
								var uttagskvalitet = tempBokDiam + tempPrelBoklangd / 2 * (decimal).1 + (decimal).5;
								var uttagskvalPi = (uttagskvalitet / 10) * (uttagskvalitet / 10)
													* 3.14159265358979M / 4 * tempPrelBoklangd / 1000;

								m_SimuleradStock.Bokvolym = uttagskvalPi;
							}
							break;
						default:
							{
								if (assortmentList[bpostnr].PriceIncludingBark)
								{
									m_SimuleradStock.Bokvolym = m_SimuleradStock.Fastvolympb;
								}
								else
								{
									m_SimuleradStock.Bokvolym = m_SimuleradStock.Fastvolymub;
								}
							}
							break;
					}
				}
			}
		}

		#endregion

		#region Optimering

		/// <summary>
		/// Chooses each stem's logs with the method in m_Apteringsmetod and records the result.
		/// DpAlgoritm, CalcFirstLog and CalcRest form the dynamic program, and the two step methods
		/// call it repeatedly from a moving start.
		/// </summary>
		private static class Optimering
		{
			/// <summary>
			/// Indicator flags shared by the DP steps. Each user clears them before filling them,
			/// since GetIndikator sets flags only while matches remain.
			/// </summary>
			private static bool[] m_FinnsIndikatorer = new bool[30];

			/// <summary>
			/// Resets per-stem state. The stem height is raised to the summed FysLangd of the
			/// machine's recorded logs if that sum is larger, and the stem is prepared with its
			/// first same-species assortment. m_MaxHojd becomes the stem height when the butt's
			/// under-bark diameter exceeds the smallest MinDiameter of the species' assortments.
			/// Otherwise it becomes 0, which caps every log top in Realisera at 0.
			/// </summary>
			private static void Initiera(Stem stem, List<Assortment> assortmentList)
			{
				int tempstamhojd = 0;
				for (var i = 0; i < stem.UtfallMaskin1.NrOfLogs; i++)
				{
					tempstamhojd += stem.UtfallMaskin1.GetLog(i).FysLangd;
				}
				if (tempstamhojd > stem.StemHeight)
				{
					stem.StemHeight = tempstamhojd;
				}
				//sätter upp variablerna som skall optimeras i stammen

				Stem.FixStem(stem, assortmentList.FirstOrDefault(x => x.SpecieCode.ToUpper() == stem.SpecieCode.ToUpper()));

				int lägstaMinDiam = 10000;
				m_MaxTimLangd = 0;
				foreach (var assortment in assortmentList)
				{
					if (assortment.SpecieCode.ToUpper() != stem.SpecieCode.ToUpper())
						continue;

					var localMinDiam = assortment.MinDiameter;
					lägstaMinDiam = Math.Min(lägstaMinDiam, localMinDiam);

					// Uses the last length class of each same-species matrix.
					if (assortment.PriceMatrix.GetLength(assortment.PriceMatrix.NoLengths - 1) > m_MaxTimLangd)
					{
						m_MaxTimLangd = assortment.PriceMatrix.GetLength(assortment.PriceMatrix.NoLengths - 1) + assortment.Overmaal
										+ assortment.CutWindowLowerLimit;
					}
				}
				var endPosition = 0; // max längd för bottenstocken.
				if (stem.DiameterPerCmUb[0] > lägstaMinDiam)
					endPosition = stem.StemHeight;

				m_MaxHojd = endPosition; // max längd för bottenstocken.

				// stammens start och slut värden.
				m_Stamdelstart = 0;
				m_Stamdelslut = stem.StemHeight;
				m_Utfall = new Stockutfall();
			}

			/// <summary>
			/// Stammens optimering med DP- och/eller stegvis optimering.
			/// </summary>
			/// <param name="stem">aktuell stam</param>
			/// <param name="assortmentList">valda sortimentstyper för optimering</param>
			internal static string Optimize(Stem stem, List<Assortment> assortmentList)
			{
				// Optimizes one stem and records it. It returns a message instead when the stem is
				// null, fails the quality check, or realizes no logs; otherwise it adds the stem
				// to the production and returns "". Each realized log with a valid length and
				// diameter class adds one count and its book volume to the produced tallies in
				// Fordelningslista. The class uses the over-bark top diameter when the assortment
				// prices with bark.
				if (stem == null)
					return "Felaktig stam.";

				var stemQualityMessage = Stem.CheckQuality(stem);

				if (!string.IsNullOrWhiteSpace(stemQualityMessage))
					return stemQualityMessage;

				//Konstanter,variabler och delsyfte inför optimeringen tilldelas värden.
				Initiera(stem, assortmentList);
				//Med apteringsmetod 1,2 eller 3.
				var forstastocklangd = 0;
				Stockutfall aUtfall;
				switch (m_Apteringsmetod)
				{
					case ApteringsmetodEnum.Helstam:
						//1 Helstam
						DpAlgoritm(stem, assortmentList, forstastocklangd);
						// Whole-stem mode takes the DP result directly as the logs to realize.
						m_Utfall = m_Delutf;
						break;
					case ApteringsmetodEnum.Stegvis:
						//2 sökbreddoptimering
					case ApteringsmetodEnum.Fordelning:
						//3 sökbreddoptimering
						StepOptimization(stem, assortmentList);
						break;
					// Any other method leaves m_Utfall empty from Initiera, so the stem yields no
					// logs.
					default:
						break;
				}

				//stammen realiseras (både 2 och 3 optimeringen kräver realisering).

				Realisera(stem, assortmentList.Count, ref assortmentList, out aUtfall);
				for (var i = 0; i < aUtfall.NrOfLogs; i++)
				{
					var ett = aUtfall.GetLog(i);
					// Produced tallies live in Fordelningslista and are found by the log's
					// SortimentNyckel.
					var pm = Fordelningslista.Find(x => x.AssortmentId == ett.SortimentNyckel).PriceMatrix;
					var lkl = pm.GetLenghtClassByDownIndex(ett.Length);
					int dkl;
					if (assortmentList.First(x => x.AssortmentId == ett.SortimentNyckel).PriceIncludingBark)
					{
						dkl = pm.GetDiameterClassByDownIndex(ett.TopDiaOb);
					}
					else
					{
						dkl = pm.GetDiameterClassByDownIndex(ett.TopDiaUb);
					}
					if (lkl >= 0 && dkl >= 0)
					{
						var antal = pm.GetDistribution(lkl, dkl);
						pm.SetDistributionValue(lkl, dkl, antal + 1);
						var t2 = pm.GetVolume(lkl, dkl);
						pm.SetVolumeValue(lkl, dkl, t2 + (double)ett.BokVol);
					}

				}

				// The stem number becomes the running count, replacing any number set while
				// reading.
				stem.Stamnummer = m_ApteradeStammar;
				if (aUtfall.NrOfLogs > 0)
				{
					m_HarvestedProduction.StemList.Add(HarvestedProductionInterface_v3p6.NewSingleTreeProcessedStemType(stem, aUtfall));
				}
				else
				{
					return string.Format("Inget utfall på stam med nr {0}.", stem.Stamnummer);
				}

				return "";
			}

			/// <summary>
			/// Runs the DP from m_Stamdelstart over the stem. With indicators, a flag-6 top break
			/// on a butt wider than that rule's TopBreakDiameter makes the end of the first type-7
			/// indicator the highest usable position, capping m_MaxHojd, the start nodes and every
			/// log top. The nodes are then cleared and the start node is seeded with Epsilon. An
			/// optional forced first log of förstastockslängd comes next, then all further logs,
			/// and Unwind builds m_Delutf.
			/// </summary>
			private static void DpAlgoritm(Stem stem, List<Assortment> assortmentList, int förstastockslängd)
			{
				var startpos = m_Stamdelstart;
				var slutpos = startpos + stem.StemHeight;
				var toppbrott = 999999999;
				Array.Clear(m_FinnsIndikatorer, 0, m_FinnsIndikatorer.Length);
				m_Delutf = new Stockutfall();
				int längdkroksdiameternedsättning;
				var diameternedsättning = 0;

				if (stem.NoIndicators > 0)
				{
					GetIndikator(stem, startpos, slutpos, true, out längdkroksdiameternedsättning, ref m_FinnsIndikatorer);
					if (längdkroksdiameternedsättning >= 0)
					{
						diameternedsättning = längdkroksdiameternedsättning;
					}

					if (m_FinnsIndikatorer[6] && stem.DiameterPerDmOb[0] > IndicatorRules.GetIndicatorRule(stem.SpecieIndex, 6).TopBreakDiameter)
					{
						var topbrottsindikator = stem.Indicators.FirstOrDefault(quality => quality.quality == 7);
						if (topbrottsindikator != null)
						{
							toppbrott = topbrottsindikator.end;
						}
						förstastockslängd = Math.Min(förstastockslängd, toppbrott);
					}
				}

				m_MaxHojd = Math.Min(m_MaxHojd, toppbrott);
				slutpos = stem.StemHeight - 1;
				slutpos = Math.Min(slutpos, toppbrott);

				// Clearing sets every node to 0, so results from the previous run cannot be
				// reached.
				Array.Clear(m_NodResultat, 0, m_NodResultat.Length);
				m_NodResultat[m_Stamdelstart].Pris = Epsilon;

				CalcFirstLog(förstastockslängd, ref startpos, assortmentList, diameternedsättning, stem, out längdkroksdiameternedsättning);
				CalcRest(startpos, slutpos, stem, assortmentList, toppbrott, diameternedsättning);
				Unwind(stem);
			}

			/// <summary>
			/// Forces the first log to be förstastockslängd long when that is positive. The log
			/// from startpos is priced for the same-species assortments, stopping at the first
			/// refusal or once it passes m_MaxHojd, and startpos then moves to its top so that
			/// CalcRest extends only from there. With indicators, only assortments whose first
			/// length class the log reaches and that may be cut at the butt are priced.
			/// </summary>
			private static void CalcFirstLog(int förstastockslängd, ref int startpos, List<Assortment> assortmentList, int diameternedsättning, Stem stem, out int längdkrokdiameternedsättning)
			{
				längdkrokdiameternedsättning = 0;
				if (förstastockslängd <= 0)
					return;

				var slutpos = startpos + förstastockslängd;
				Array.Clear(m_FinnsIndikatorer, 0, m_FinnsIndikatorer.Length);

				for (var i = 0; i < assortmentList.Count; i++)
				{
					var assortment = assortmentList[i];
					if (assortment.SpecieCode.ToUpper() != stem.SpecieCode.ToUpper())
						continue;

					if (stem.NoIndicators <= 0
						|| slutpos >= assortment.PriceMatrix.GetLength(0)
						&& assortment.BuckingCondition != BuckingConditions.Never_on_butt_log
						&& assortment.BuckingCondition != BuckingConditions.Never)
					{
						var kvalitet = StemQuality(stem, startpos, slutpos, KvalitetsGränsTolerans, assortment.Quality, assortment);
						if (stem.NoIndicators > 0 && GetIndikator(stem, startpos, slutpos, assortment.tolereraStamfel, out längdkrokdiameternedsättning, ref m_FinnsIndikatorer))
						{
							kvalitet = GetKvalitetIndikator(stem.SpecieIndex, kvalitet, m_FinnsIndikatorer);
						}

						if (slutpos > m_MaxHojd || !PrisBerakning.GetLogValueAndVolume(stem, assortment, i, startpos, slutpos, förstastockslängd, diameternedsättning, kvalitet))
							break;
					}
				}
				startpos = startpos + förstastockslängd;
			}

			/// <summary>
			/// Extends the DP forward. Positions are visited in increasing order, so every log
			/// ending at a node from a lower start has been counted before the node is extended.
			/// Positions below Epsilon were never reached and are skipped. For each same-species
			/// assortment and length class, the top is the start plus the class length, Overmaal
			/// and CutWindowLowerLimit, capped at the top break; position 0, class 430 and Overmaal
			/// 10 give 440.
			/// </summary>
			private static void CalcRest(int startpos, int slutpos, Stem stem, List<Assortment> assortmentList, int toppBl, int diameternedsättning)
			{
				for (var position = startpos; position < slutpos; position++)
				{
					if (m_NodResultat[position].Pris < Epsilon)
						continue;

					for (var sortimentsnr = 0; sortimentsnr < assortmentList.Count; sortimentsnr++)
					{
						if (assortmentList[sortimentsnr].SpecieCode.ToUpper() != stem.SpecieCode.ToUpper())
							continue;

						var priceMatrix = assortmentList[sortimentsnr].PriceMatrix;
						Array.Clear(m_FinnsIndikatorer, 0, m_FinnsIndikatorer.Length);

						for (var lenpos = 0; lenpos < priceMatrix.NoLengths; lenpos++)
						{
							var toppkap = position + priceMatrix.GetLength(lenpos);
							toppkap = toppkap + assortmentList[sortimentsnr].Overmaal + assortmentList[sortimentsnr].CutWindowLowerLimit;
							toppkap = Math.Min(toppkap, toppBl);
							// Once a top reaches the stem height, the remaining classes of this
							// assortment are not tried from this position.
							if (toppkap >= stem.StemHeight)
								break;

							var prelboklangd = toppkap - position;
							var kvalitet = StemQuality(stem, position, toppkap, KvalitetsGränsTolerans, assortmentList[sortimentsnr].Quality, assortmentList[sortimentsnr]);
							PrisBerakning.AStockdelar = 1;
							var nedsättning = diameternedsättning;

							if (stem.NoIndicators > 0)
							{
								Array.Clear(m_FinnsIndikatorer, 0, m_FinnsIndikatorer.Length);
								if (GetIndikator(stem, position, toppkap, assortmentList[sortimentsnr].tolereraStamfel, out var längdkroksnedsättning, ref m_FinnsIndikatorer))
								{
									// The reduction passed on is the larger of length crook and
									// marker reduction. It applies to this log only.
									nedsättning = Math.Max(längdkroksnedsättning, GetIndikatorsMaxNedsättningDiameter(stem, position, toppkap, assortmentList[sortimentsnr].tolereraStamfel, ref m_FinnsIndikatorer));
								}
								// Indicator quality bits are merged even when GetIndikator found
								// nothing; the cleared flags then add nothing.
								kvalitet = GetKvalitetIndikator(stem.SpecieIndex, kvalitet, m_FinnsIndikatorer);
							}

							// Any refusal ends this assortment's classes at this position, except
							// a disallowed quality, where later classes are still tried.
							if (!PrisBerakning.GetLogValueAndVolume(stem, assortmentList[sortimentsnr], sortimentsnr, position, toppkap, prelboklangd, nedsättning, kvalitet)
								&& PrisBerakning.Anledning != Anledning.OtillatenKvalitet)
								break;
						}
					}
				}
			}

			/// <summary>
			///  StepOptimization "rullar" stegvis upp en stam genom metoden Realisera med värdet start som avgör förflyttningen av farjesågslinjen.
			/// </summary>
			/// <param name="stem">Den aktuella stammen</param>
			/// <param name="assortmentList">Sortimentstabellen med apteringsvariablerna</param>
			private static void StepOptimization(Stem stem, List<Assortment> assortmentList)
			{
				var start = 0;
				m_Utfall = new Stockutfall();
				// Each round builds a working stem, flattens its diameters above m_Stamdelstart +
				// m_MaxTimLangd with Prognose, and lets the chosen method append one log to
				// m_Utfall. The start then moves up by that log's length, and a zero length ends
				// the loop. With chosen logs of 430 and 490, the start goes 0, 430, 920 and so on.
				while (m_Stamdelstart < stem.StemHeight)
				{
					m_Stamdelslut = m_Stamdelstart + assortmentList[0].LengthForCalc;
					m_Stamdelslut = Math.Min(stem.StemHeight - 1, m_Stamdelslut);
					var endPosition = m_Stamdelstart + m_MaxTimLangd;
					endPosition = Math.Min(stem.StemHeight - 1, endPosition);
					var myStem = new Stem(stem);
					Prognose(endPosition, MaxLengthCm, myStem);
					switch (m_Apteringsmetod)
					{
						case ApteringsmetodEnum.Stegvis:
							ValueOptimization(myStem, assortmentList, out start);
							break;
						case ApteringsmetodEnum.Fordelning:
							NearOptimalOptimization(myStem, assortmentList, out start);
							break;
						default:
							break;
					}
					if (start > 0)
					{
						m_Stamdelstart += start;
					}
					else
					{
						m_Stamdelstart = stem.StemHeight;
					}
				}
			}

			/// <summary>
			/// Metoden ValueOptimization stegvis optimerar stocklängd för stocklängd, med
			/// utgångspunkt i det maximala försäljningsvärdet på stocken.
			/// Varje stocklängd producerad med den tidigare beskrivna metoden DP
			/// tillförs stammens totala värde och förs ut ur rutinen med parametern valdlangd,
			/// som innehåller den schablonmässiga längden av stocken, långsta stocklängd
			/// tillsatt snitt- och kortaövermåttet.
			/// </summary>
			/// <param name="myStem">Den aktuella stammen</param>
			/// <param name="assortmenList">Sortimenttabellens variabler</param>
			/// <param name="valdlangd">Längden för vald stock</param>
			private static void ValueOptimization(Stem myStem, List<Assortment> assortmenList, out int valdlangd)
			{
				// Takes only the first log of a DP run from the current start, adds its price to
				// the running total, and returns its length as the step. When m_Utfall already
				// holds MaxStock logs, its last log is dropped first. An empty DP result leaves
				// the step at 0, which ends StepOptimization.
				valdlangd = 0;

				DpAlgoritm(myStem, assortmenList, 0);
				if (m_Delutf != null && m_Delutf.NrOfLogs > 0)
				{
					if (m_Utfall.NrOfLogs >= MaxStock)
						m_Utfall.RemoveLog(m_Utfall.NrOfLogs - 1);

					m_Utfall.AddLog(m_Delutf.GetLog(0));
					m_Utfall.Totalvarde += m_Utfall.GetLog(m_Utfall.NrOfLogs - 1).Pris;
					valdlangd = m_Utfall.GetLog(m_Utfall.NrOfLogs - 1).FysLangd;
				}
			}



			/// <summary>
			/// Picks the next log while steering output toward the desired distribution. Candidate
			/// 0 is the DP optimum. The others are every length class whose top stays inside the
			/// stem, taken from assortments with a positive DistributionMaxDeviation. Candidates
			/// that share the optimum first log's assortment are re-run with their length forced as
			/// the first log to get their total. Qualifying candidates are ranked by desired share
			/// minus produced share, then by total, and the top one's first log is appended.
			/// </summary>
			private static void NearOptimalOptimization(Stem myStem, List<Assortment> assortmentList, out int valdlangd)
			{
				// Counts the candidates including the optimum, so it ends equal to allQueue.Count.
				var utfallIndex = 1;
				var allQueue = new List<ResultData> { new ResultData() };

				for (var sortimentsindex = 0; sortimentsindex < assortmentList.Count; sortimentsindex++)
				{
					var assortment = assortmentList[sortimentsindex];

					if (assortment.SpecieCode.ToUpper() != myStem.SpecieCode.ToUpper())
						continue;

					var priceMatrix = assortment.PriceMatrix;
					if (assortment.DistributionMaxDeviation <= 0.0)
						continue;

					for (var lenpos = 0; lenpos < priceMatrix.NoLengths; lenpos++)
					{
						var localLenght = priceMatrix.GetLength(lenpos)
								  + assortment.CutWindowLowerLimit + assortment.Overmaal;

						var localEndPos = localLenght + m_Stamdelstart;

						if (localEndPos >= myStem.StemHeight)
							break;

						utfallIndex++;

						var utfall1 = new ResultData
						{
							Ok = false,
							Totalvarde = 0,
							Stock1 =
											{
												TopDiaOb = (int)myStem.DiameterPerCmOb[localEndPos],
												TopDiaUb = (int)myStem.DiameterPerCmUb[localEndPos],
												FysLangd = localLenght,
												SortimentNyckel = assortment.AssortmentId,
												SortimentKod = assortment.AssortmentCode,
												Sortiment = sortimentsindex
											}
						};

						// The class cell is found from the candidate's length and over-bark top
						// diameter. Produced volume is kept in thousandths, so a volume of 0.2345
						// becomes 234 after rounding to even.
						var lklass = priceMatrix.GetLenghtClassByDownIndex(utfall1.Stock1.FysLangd);
						var dklass = priceMatrix.GetDiameterClassByDownIndex(utfall1.Stock1.TopDiaOb);

						if (lklass >= 0 && dklass >= 0)
						{
							utfall1.OnskeAndel = priceMatrix.GetDistribution(lklass, dklass);
							PrdGetLogs(sortimentsindex, assortment, lklass, dklass, out var antal, out var volume);
							utfall1.NoApteradeStockar = antal;
							utfall1.VolApteradStockar = (int)Math.Round(volume * 1000, 0, MidpointRounding.ToEven);
						}

						allQueue.Add(utfall1);
					}
				}

				// Candidate 0 gets the unforced DP total and first log.
				DpAlgoritm(myStem, assortmentList, 0);
				allQueue[0].Totalvarde = m_Delutf.Totalvarde;
				allQueue[0].Stock1 = m_Delutf.GetLog(0);

				for (var i = 1; i < allQueue.Count; i++)
				{
					// Only candidates of the optimum's first assortment get a forced run; the
					// others keep a total of 0.
					if (allQueue[i].Stock1.Sortiment == allQueue[0].Stock1.Sortiment)
					{
						DpAlgoritm(myStem, assortmentList, allQueue[i].Stock1.FysLangd);
						allQueue[i].Totalvarde = m_Delutf.Totalvarde;
						allQueue[i].Stock1 = m_Delutf.GetLog(0);
					}
				}
				var subtotalValue = -99999.9M;
				var subTotalIndex = 0;

				if (allQueue[0].Stock1.Sortiment > -1)
					subTotalIndex = allQueue[0].Stock1.Sortiment;

				// Finds the candidate with the highest total, later ones winning ties; its first
				// log's assortment is used only to choose the tolerance.
				for (var i = 0; i < utfallIndex; i++)
				{
					if (allQueue[i].Totalvarde < subtotalValue)
						continue;

					subtotalValue = allQueue[i].Totalvarde;
					subTotalIndex = i;
				}
				var sortimenttType = allQueue[subTotalIndex].Stock1.Sortiment;
				foreach (var q in allQueue)
				{
					q.Ok = false;
				}

				var tillatenAvvikelse = new decimal(0);
				if (sortimenttType >= 0 && utfallIndex > 0)
				{
					var assortment = assortmentList[sortimenttType];
					switch (assortment.ToleranceType)
					{
						// Currency is an absolute value margin. Percent is a percentage of the
						// optimal first log's price, so 2 on a price of 500 allows 10. Permille is
						// per mille of that price, so 2 allows 1.
						case ToleranceTypes.Currency:
							tillatenAvvikelse = (decimal)assortment.DistributionMaxDeviation;
							break;

						case ToleranceTypes.Percent:
							tillatenAvvikelse = allQueue[0].Stock1.Pris * ((decimal)assortment.DistributionMaxDeviation * 0.01M);
							break;
						case ToleranceTypes.Permille:
							tillatenAvvikelse = allQueue[0].Stock1.Pris * ((decimal)assortment.DistributionMaxDeviation * 0.001M);
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}

				// A candidate qualifies when its total is within tolerance of the optimum's, its
				// desired share is not -1, and its first log keeps the optimum's assortment.
				for (var i = 0; i < utfallIndex; i++)
				{
					if (Math.Abs(allQueue[i].Totalvarde - allQueue[0].Totalvarde) > tillatenAvvikelse)
					{
						continue;
					}
					if (allQueue[i].OnskeAndel == -1)
					{
						continue;
					}
					if (allQueue[i].Stock1.Sortiment <= -1
					    || allQueue[i].Stock1.Sortiment != allQueue[0].Stock1.Sortiment)
					{
						continue;
					}

					allQueue[i].Ok = true;
				}
				var sumf = 0.0;

				// Priority is the desired share of the cell minus the produced share, each divided
				// by its sum plus 1. Produced values are counts for distribution types 1, 3 and 4
				// and volume thousandths for 2, 5 and 6. A desired 30 of 99 and a produced 10 of
				// 49 give 0.3 - 0.2 = 0.1, and a zero desired share gives priority 0.
				for (var i = 0; i < utfallIndex; i++)
				{
					if (allQueue[i].Ok)
					{
						if (allQueue[i].OnskeAndel == 0)
						{
							allQueue[i].Prio = 0.0;
						}
						else
						{
							m_SumMatriser[allQueue[i].Stock1.Sortiment] = GetSumsForDistribution(allQueue[i], assortmentList);
							switch (assortmentList[allQueue[i].Stock1.Sortiment].DistributionType)
							{
								case 1:
								case 3:
								case 4:
									sumf = Convert.ToDouble(allQueue[i].NoApteradeStockar) / (m_SumMatriser[allQueue[i].Stock1.Sortiment].SumValue + 1d);
									break;
								case 2:
								case 5:
								case 6:
									sumf = Convert.ToDouble(allQueue[i].VolApteradStockar) / (m_SumMatriser[allQueue[i].Stock1.Sortiment].SumValue + 1d);
									break;
								default:
									// do nothing
									break;
							}

							var fFörd = Convert.ToDouble(allQueue[i].OnskeAndel) / (m_SumMatriser[allQueue[i].Stock1.Sortiment].SumOnsk + 1d);
							allQueue[i].Prio = fFörd - sumf;
						}
					}
				}
				// Sorts by highest priority first, then by highest total value.
				allQueue.Sort((r1, r2) =>
				{
					int r = r2.Prio.CompareTo(r1.Prio);

					if (r != 0)
						return r;

					return r2.Totalvarde.CompareTo(r1.Totalvarde);
				});

				// Keeps the log count at MaxStock by dropping the last log before appending.
				if (m_Utfall.NrOfLogs >= MaxStock)
					m_Utfall.RemoveLog(m_Utfall.NrOfLogs - 1);

				if (allQueue.Count > 0)
				{
					m_Utfall.AddLog(allQueue[0].Stock1);
				}
				else
				{
					m_Utfall.AddLog(allQueue[0].Stock1);
				}
				m_Utfall.Totalvarde += m_Utfall.GetLog(m_Utfall.NrOfLogs - 1).Pris;



				// The appended log's length is the step that StepOptimization moves by.
				valdlangd = m_Utfall.GetLog(m_Utfall.NrOfLogs - 1).FysLangd;

			}

			/// <summary>
			/// Totals the desired and produced values that a candidate's priority divides by, for
			/// its assortment. Types 1, 2, 3 and 5 sum over every cell with a positive desired
			/// share; produced values are counts for 1 and 3 and volume thousandths for 2 and 5.
			/// Types 4 and 6 use only the diameter class of the candidate's top diameter across all
			/// lengths. Desired values come from assortmentList and produced ones from
			/// Fordelningslista.
			/// </summary>
			private static SumMatris GetSumsForDistribution(ResultData resultData, IList<Assortment> assortmentList)
			{
				SumMatris sumMatris;
				sumMatris.SumValue = 0;
				sumMatris.SumOnsk = 0;
				var asmnt = assortmentList[resultData.Stock1.Sortiment];
				for (var lan = 0; lan < asmnt.PriceMatrix.NoLengths; lan++)
				{
					switch (asmnt.DistributionType)
					{
						case 1:
						case 2:
						case 3:
						case 5:
							{
								for (var dia = 0; dia < asmnt.PriceMatrix.NoDiameters; dia++)
								{
									if (dia >= 0)
									{
										if (asmnt.PriceMatrix.GetDistribution(lan, dia) > 0)
										{
											sumMatris.SumOnsk += asmnt.PriceMatrix.GetDistribution(lan, dia);
											switch (asmnt.DistributionType)
											{
												case 1:
												case 3:
													sumMatris.SumValue += Fordelningslista[resultData.Stock1.Sortiment].PriceMatrix.GetDistribution(lan, dia);
													break;
												case 2:
												case 5:
													sumMatris.SumValue += (int)Math.Round(Fordelningslista[resultData.Stock1.Sortiment].PriceMatrix.GetVolume(lan, dia) * 1000, 0, MidpointRounding.ToEven);
													break;
												default:
													// do nothing
													break;
											}
										}
									}
								}
							}
							break;
						case 4:
						case 6:
							{
								int d;
								if (asmnt.PriceIncludingBark)
								{
									d = asmnt.PriceMatrix.GetDiameterClassByDownIndex(resultData.Stock1.TopDiaOb);
								}
								else
								{
									d = asmnt.PriceMatrix.GetDiameterClassByDownIndex(resultData.Stock1.TopDiaUb);
								}
								if (d >= 0)
								{
									var onskadAntalLoggarForLoggTyp = asmnt.PriceMatrix.GetDistribution(lan, d);

									if (onskadAntalLoggarForLoggTyp > 0)
									{
										sumMatris.SumOnsk += onskadAntalLoggarForLoggTyp;
									}
									if (asmnt.DistributionType == 4)
									{
										sumMatris.SumValue += Fordelningslista[resultData.Stock1.Sortiment].PriceMatrix.GetDistribution(lan, d);
									}
									else if (asmnt.DistributionType == 6)
									{
										sumMatris.SumValue += (int)Math.Round(Fordelningslista[resultData.Stock1.Sortiment].PriceMatrix.GetVolume(lan, d) * 1000, 0, MidpointRounding.ToEven);
									}
								}
								break;
							}
					}
				}
				return sumMatris;
			}

			/// <summary>
			/// Returns the produced count and volume of one class cell from Fordelningslista. A
			/// class of -1 means every class on that axis, so lkl -1 with dkl 2 sums diameter class
			/// 2 over all lengths. A negative assortment index, a class below -1, or a class past
			/// the matrix size returns zeros.
			/// </summary>
			private static void PrdGetLogs(int sortimentNr, Assortment assortment, int lkl, int dkl, out int antal, out double volume)
			{
				antal = 0;
				volume = 0;
				if (sortimentNr < 0)
				{
					return;
				}
				if (lkl < -1 || dkl < -1)
				{
					return;
				}
				if (lkl >= assortment.PriceMatrix.NoLengths || dkl >= assortment.PriceMatrix.NoDiameters)
				{
					return;
				}
				var llen = lkl;
				var ldia = dkl;
				if (lkl == -1)
				{
					lkl = 0;
					llen = assortment.PriceMatrix.NoLengths - 1;
				}
				if (dkl == -1)
				{
					dkl = 0;
					ldia = assortment.PriceMatrix.NoDiameters - 1;
				}
				for (var l = lkl; l <= llen; l++)
				{
					for (var d = dkl; d <= ldia; d++)
					{
						antal += Fordelningslista[sortimentNr].PriceMatrix.GetDistribution(l, d);
						volume += Fordelningslista[sortimentNr].PriceMatrix.GetVolume(l, d);
					}
				}
			}

		}

		/// <summary>
		/// One candidate first log in NearOptimalOptimization, with its total stem value, desired
		/// share, produced count and volume, and ranking.
		/// </summary>
		private class ResultData
		{
			public bool Ok;
			public decimal Totalvarde;
			public int NoApteradeStockar;
			public int VolApteradStockar;
			public int OnskeAndel;
			public double Prio;
			public Log Stock1 = new Log();
		}

		#endregion

		#region Prisberäkning

		/// <summary>
		/// Prices candidate logs for the DP and writes their values into the nodes. The static
		/// fields carry volumes, top volume and the refusal reason between GetLogValueAndVolume,
		/// M3PrisNoDefences and Beraknam3Pris.
		/// </summary>
		private static class PrisBerakning
		{
			private static decimal m_Pris;
			private static decimal m_Fastvolymub;
			private static decimal m_Fastvolymob;
			private static decimal m_Toppvolym;
			private static int m_AStockdelar;
			private static Anledning m_Anledning;

			/// <summary>
			/// Number of log parts passed to NodUppdatera; CalcRest sets it to 1 before each log.
			/// </summary>
			public static int AStockdelar
			{
				set => m_AStockdelar = value;
			}

			public static Anledning Anledning => m_Anledning;

			/// <summary>
			/// Prices the log from startposition to längd for one assortment and records it in node
			/// längd. It needs the top-diameter position above 0 and room below it for Overmaal,
			/// CutWindowLowerLimit and half of prelboklangd. Forbidden dimensions and bucking
			/// conditions give a reason; otherwise the top and mid diameters, less the reduction,
			/// go to M3PrisNoDefences. Any reason stores -10000. The method returns false on
			/// LitenToppdiameter, and on OtillatenKvalitet for assortments that are not sound-knot
			/// and whose SoundFactorFunctionType is not -1.
			/// </summary>
			public static bool GetLogValueAndVolume(Stem stem, Assortment assortment, int sortimentsnr,
				int startposition, int längd, int prelboklangd, int diameternedsättning, int stockkvalitet)
			{
				int justerbok = 0;
				var pris = new decimal(0);
				m_Anledning = Anledning.Ingen;

				// Butt logs take their solid volumes from position 0 to the top here;
				// M3PrisNoDefences sets them for logs higher up.
				if (startposition <= 0)
				{
					if (längd < 0 || startposition < 0)
					{
						return true;
					}

					if (längd < stem.AccumulatedVolumeCmOb.Length)
					{
						m_Fastvolymub = stem.AccumulatedVolumeCmUb[längd] - stem.AccumulatedVolumeCmUb[0];
						m_Fastvolymob = stem.AccumulatedVolumeCmOb[längd] - stem.AccumulatedVolumeCmOb[0];
					}
				}

				var toppdiampos = längd - assortment.TopDiameterPosition;
				// A top at or beyond the end of the diameter buffer refuses the log.
				if (längd >= stem.DiameterBuffer.Count())
				{
					return false;
				}

				// Example: top 440, TopDiameterPosition 0, Overmaal 10, no window and prelboklangd
				// 440 give 440 - 10 - 220 = 210, which is above 0, so the log is priced with its
				// mid diameter read at 210.
				if ((toppdiampos > 0) && (toppdiampos - (assortment.Overmaal + assortment.CutWindowLowerLimit) - Math.Round((double)prelboklangd / 2, 0, MidpointRounding.ToEven) > 0))
				{
					if (assortment.PriceMatrix.ForbiddenDimension(prelboklangd, stem.DiameterBuffer != null ? (int)stem.DiameterBuffer[toppdiampos] : (int)stem.DiameterPerCmUb[toppdiampos]))
					{
						pris = 0;
						m_Anledning = Anledning.ForbjudenDimension;
					}
					else
					{
						if (assortment.BuckingCondition == BuckingConditions.Never)
						{
							pris = 0;
							m_Anledning = Anledning.NeverBuck;
						}
						else if (assortment.BuckingCondition == BuckingConditions.Only_on_butt_log && startposition != 0)
						{
							pris = 0;
							m_Anledning = Anledning.OnlyBuckOnButtLog;
						}
						else if (assortment.BuckingCondition == BuckingConditions.Never_on_butt_log && startposition == 0)
						{
							pris = 0;
							m_Anledning = Anledning.NeverBuckOnButtLog;
						}
						else
						{
							var prelBokLängd1 = (int)(toppdiampos - (assortment.Overmaal + assortment.CutWindowLowerLimit) - Math.Round((double)prelboklangd / 2, 0, MidpointRounding.ToEven));

							int toppdiameter;
							int baksidodiameter;

							if (!assortment.PriceIncludingBark)
							{
								var toppidx = toppdiampos;
								toppidx = Math.Min(toppidx, stem.DiameterPerCmUb.Length - 1);
								toppdiameter = (int)stem.DiameterPerCmUb[toppidx];
								toppdiameter -= diameternedsättning;

								prelBokLängd1 = Math.Min(prelBokLängd1, stem.DiameterPerCmUb.Length - 1);
								baksidodiameter = (int)(stem.DiameterPerCmUb[prelBokLängd1]);
								baksidodiameter -= diameternedsättning;
							}
							else
							{
								var toppidx = toppdiampos;
								toppidx = Math.Min(toppidx, stem.DiameterPerCmOb.Length - 1);
								toppdiameter = (int)stem.DiameterPerCmOb[toppidx];
								toppdiameter -= diameternedsättning;

								prelBokLängd1 = Math.Min(prelBokLängd1, stem.DiameterPerCmOb.Length - 1);
								baksidodiameter = (int)(stem.DiameterPerCmOb[prelBokLängd1]);
								baksidodiameter -= diameternedsättning;
							}

							var lKorthalvstock = 0;
							if (m_AStockdelar >= 2)
							{
								lKorthalvstock = 0;
							}

							// Any exception while pricing scores the log -1000 instead of ending
							// the run.
							try
							{
								pris = M3PrisNoDefences(assortment, prelboklangd, lKorthalvstock, toppdiameter, baksidodiameter, diameternedsättning, stockkvalitet, startposition, stem, out justerbok, out var utfallBokDiam);
							}
							catch
							{
								pris = -1000;
							}
						}
					}
				}
				else
				{
					pris = -1000;
				}
				// Logs shorter than MinLumpLangd score -1000 whatever price was found.
				if (längd - startposition < MinLumpLangd)
				{
					pris = -1000;
				}

				// A refused log is stored as -10000, which NodUppdatera accepts only if the start
				// value plus -10000 still exceeds the target's value.
				if (m_Anledning != Anledning.Ingen)
				{
					pris = -10000;
					NodUppdatera(startposition, längd, m_AStockdelar, pris, sortimentsnr, justerbok, assortment.AssortmentId);

					if (m_Anledning == Anledning.LitenToppdiameter)
					{
						return false;
					}
					if (m_Anledning == Anledning.OtillatenKvalitet && assortment.SoundFactorFunctionType != -1 && !assortment.Friskkvist)
					{
						return false;
					}
				}
				else if (justerbok > 0)
				{
					NodUppdatera(startposition, längd, m_AStockdelar, pris, sortimentsnr, justerbok, assortment.AssortmentId);
				}
				return true;
			}

			/// <summary>
			/// Core pricing. Checks run in order: quality -1, quality bits outside the
			/// assortment's, length over MaxLengthCm, top below MinTopDiameter (or below
			/// MinDiameter when MinTopDiameter is 0), top plus reduction over MaxDiameter, no
			/// diameter class, and no length class with length below MinLength. Each check sets
			/// m_Anledning and returns 0 or -1000. A length with no class but at least MinLength
			/// uses class 0, and the matrix value is multiplied by a volume chosen by PriceType.
			/// </summary>
			private static decimal M3PrisNoDefences(Assortment assortment, int length, int lKorthalvStock, int toppdiam, int mittdiam,
				int nedSDia, int quality, int pos, Stem stem, out int boklangd, out int bokdiam)
			{
				boklangd = 0;
				bokdiam = 0;

				m_Anledning = Anledning.Ingen;

				var priceMatrix = assortment.PriceMatrix;

				if (quality == -1)
				{
					m_Anledning = Anledning.SaknarKvalitet;
					return decimal.Zero;
				}

				// Every bit of the log's mask must be allowed. Mask 5 against allowed 3 gives 5 &
				// 3 = 1, which differs from 5, so the log is refused; mask 0 always passes.
				if ((quality & assortment.Quality) != quality)
				{
					m_Anledning = Anledning.OtillatenKvalitet;
					return decimal.Zero;
				}

				if (length > MaxLengthCm)
				{
					m_Anledning = Anledning.OverMaxlangd;
					return -1000.0M;
				}

				if (toppdiam < assortment.MinTopDiameter ||
					(assortment.MinTopDiameter == 0 && toppdiam < assortment.MinDiameter))
				{
					m_Anledning = Anledning.LitenToppdiameter;
					return -1000.0M;
				}

				if (toppdiam + nedSDia > assortment.MaxDiameter)
				{
					m_Anledning = Anledning.StorToppdiameter;
					return -1000.0M;
				}

				int klassDia;
				if (assortment.PriceType == PriceTypes.m3miDE)
				{
					klassDia = priceMatrix.GetDiameterClassByDownIndex(mittdiam);
				}
				else
				{
					klassDia = priceMatrix.GetDiameterClassByDownIndex(toppdiam);
				}

				if (klassDia < 0)
				{
					m_Anledning = Anledning.LitenToppdiameter;
					return -1000.0M;
				}

				var klassLangd = priceMatrix.GetLenghtClassByDownIndex(length);

				if (klassLangd < 0 && (length - lKorthalvStock) < assortment.MinLength)
				{
					m_Anledning = Anledning.KortStocklangd;
					return -1000.0M;
				}

				if (klassLangd < 0)
				{
					klassLangd = 0;
				}

				// The book length depends on the volume type: the cut length, the class length, or
				// the cut length floored to whole dm, where 437 gives 430. Other types use the
				// class length.
				switch (assortment.VolumeType)
				{
					case VolumeTypes.CutLengthInCm:
						boklangd = length;
						break;
					case VolumeTypes.IntendedLength:
						boklangd = priceMatrix.GetLength(klassLangd);
						break;
					case VolumeTypes.CutLengthFallingDm:
						boklangd = length / 10 * 10;
						break;
					default:
						boklangd = priceMatrix.GetLength(klassLangd);
						break;
				}

				bokdiam = toppdiam;
				var dForPrisberakning = (double)bokdiam;

				switch (assortment.PriceType)
				{
					case PriceTypes.m3sNO:
					case PriceTypes.m3sEST:
						// m3sNO and m3sEST take the midpoint between this class diameter and the
						// next, so classes 200 and 220 give 210, while the price volume still uses
						// the top diameter. In the last class the value is 10 + 20·(d/20) from 300
						// up, so 317 gives 310, or 5 + 10·(d/10) below 300, so 236 gives 235. It
						// is capped at MaxDiameter, and the price volume uses it plus 0.05 times
						// the length.
						if (klassDia < priceMatrix.NoDiameters - 1)
						{
							bokdiam = priceMatrix.GetDiameter(klassDia) +
									  (priceMatrix.GetDiameter(klassDia + 1) - priceMatrix.GetDiameter(klassDia)) / 2;
						}
						else
						{
							// på sista raden
							if (toppdiam >= 300)
							{
								bokdiam = 10 + 20 * (toppdiam / 20);
							}
							else
							{
								bokdiam = 5 + 10 * (toppdiam / 10);
							}

							if (bokdiam > assortment.MaxDiameter)
							{
								bokdiam = assortment.MaxDiameter;
							}

							dForPrisberakning = bokdiam + length * 0.05;
						}
						break;
					// m3sm keeps the top as the book diameter but prices on the mid diameter,
					// while m3miDE uses the mid diameter for both.
					case PriceTypes.m3sm:
					case PriceTypes.m3miDE:
						if (assortment.PriceType == PriceTypes.m3sm)
						{
							bokdiam = toppdiam;
							dForPrisberakning = mittdiam;
						}
						else
						{
							bokdiam = mittdiam;
							dForPrisberakning = bokdiam;
						}
						break;
					default:
						// do nothing
						break;
				}

				// The matrix value for the length and diameter class is multiplied below by the
				// chosen volume.
				m_Pris = (decimal)priceMatrix.GetValue(klassLangd, klassDia);

				switch (assortment.PriceType)
				{
					// These types use π/4·d²·L, so d 210 and L 430 give about 0.149 m³.
					case PriceTypes.m3to:
					case PriceTypes.m3sNO:
					case PriceTypes.m3sEST:
					case PriceTypes.m3sm:
					case PriceTypes.m3miDE:
						{
							m_Toppvolym = Pigenom4E8 * (decimal)Math.Pow(dForPrisberakning, 2) * boklangd;
							m_Pris *= m_Toppvolym;
							break;
						}
					// m3s uses the under-bark solid volume from pos over the book length; at pos 0
					// it keeps the value set by the caller.
					case PriceTypes.m3s:
						{
							bokdiam = toppdiam;
							m_Toppvolym = Pigenom4E8 * (decimal)Math.Pow(toppdiam, 2) * boklangd;
							if (pos > 0 && boklangd + pos < stem.AccumulatedVolumeCmUb.Length)
							{
								m_Fastvolymub = stem.AccumulatedVolumeCmUb[boklangd + pos] - stem.AccumulatedVolumeCmUb[pos];
							}
							else if (boklangd + pos > stem.AccumulatedVolumeCmUb.Length)
							{
								m_Fastvolymub = 0M - stem.AccumulatedVolumeCmUb[pos];
							}
							m_Pris *= m_Fastvolymub;
							break;
						}
					// Other types use the over-bark solid volume in the same way.
					default:
						{
							bokdiam = toppdiam;
							m_Toppvolym = Pigenom4E8 * (decimal)Math.Pow(toppdiam, 2) * boklangd;
							if (pos > 0 && boklangd + pos < stem.AccumulatedVolumeCmOb.Length)
							{
								m_Fastvolymob = stem.AccumulatedVolumeCmOb[boklangd + pos] - stem.AccumulatedVolumeCmOb[pos];
							}
							else if (boklangd + pos > stem.AccumulatedVolumeCmOb.Length)
							{
								m_Fastvolymob = 0M - stem.AccumulatedVolumeCmOb[pos];
							}
							m_Pris *= m_Fastvolymob;
							break;
						}
				}

				// Both solid volumes are refreshed for callers from pos over the book length when
				// pos is above 0 and the book length fits in the arrays.
				if (pos > 0 && boklangd + pos < stem.AccumulatedVolumeCmOb.Length)
				{
					m_Fastvolymub = stem.AccumulatedVolumeCmUb[boklangd + pos] - stem.AccumulatedVolumeCmUb[pos];
					m_Fastvolymob = stem.AccumulatedVolumeCmOb[boklangd + pos] - stem.AccumulatedVolumeCmOb[pos];
				}
				else if (boklangd + pos > stem.AccumulatedVolumeCmOb.Length)
				{
					m_Fastvolymub = 0M - stem.AccumulatedVolumeCmUb[pos];
					m_Fastvolymob = 0M - stem.AccumulatedVolumeCmOb[pos];
				}

				return m_Pris;
			}

			/// <summary>
			/// Checked entry to M3PrisNoDefences for realization. It returns 0 with a reason for a
			/// species index outside 0 to MaxAntalTrsl, a non-positive length, a negative top, a
			/// non-positive under-bark volume, or a species code that does not match the
			/// assortment's, ignoring case. Otherwise it seeds the static volumes from the ref
			/// arguments, prices the log, and copies the reason, top volume and volumes back.
			/// </summary>
			public static decimal Beraknam3Pris(Assortment assortment, int specieIndex, string specieCode, int langd,
				int lKortHalvStock, int toppdiam, int mittdiam, int nedSDia, int stockkvalitet, ref decimal fastvolymub,
				ref decimal fastvolympb, int pos, out int boklangd, out int bokdiam, out decimal toppvolym, out Anledning anledning, Stem stem)
			{
				var output = new decimal(0);
				boklangd = 0;
				bokdiam = 0;
				toppvolym = 0;
				anledning = Anledning.Ingen;
				m_Anledning = anledning;
				m_Toppvolym = toppvolym;
				m_Fastvolymob = fastvolympb;
				m_Fastvolymub = fastvolymub;
				if (specieIndex < 0 || specieIndex > MaxAntalTrsl)
				{
					anledning = Anledning.OgiltligtTradslag;
					m_Anledning = anledning;
					return output;
				}
				if (langd <= 0 || toppdiam < 0 || fastvolymub <= 0M)
				{
					anledning = Anledning.FelaktigtMatt;
					m_Anledning = anledning;
					return output;
				}
				if (assortment.SpecieCode.ToUpper() != specieCode.ToUpper())
				{
					anledning = Anledning.FelaktigtTradslag;
					m_Anledning = anledning;
					return output;
				}
				output = M3PrisNoDefences(assortment, langd, lKortHalvStock, toppdiam, mittdiam, nedSDia, stockkvalitet, pos, stem, out boklangd, out bokdiam);
				anledning = m_Anledning;
				toppvolym = m_Toppvolym;
				fastvolympb = m_Fastvolymob;
				fastvolymub = m_Fastvolymub;
				return output;
			}
		}
		#endregion

		#region Enumerationer

		/// <summary>
		/// Reason a log was refused, where Ingen means it was priced. GetLogValueAndVolume turns
		/// any other value into a -10000 node entry, and Prisrakning turns KortStocklangd into a
		/// price of 0.
		/// </summary>
		private enum Anledning
		{
			Ingen,
			SaknarKvalitet,
			OtillatenKvalitet,
			KortStocklangd,
			OverMaxlangd,
			ForbjudenDimension,
			FelaktigtMatt,
			OgiltligtTradslag,
			FelaktigtTradslag,
			LitenToppdiameter,
			StorToppdiameter,
			NeverBuck,
			OnlyBuckOnButtLog,
			NeverBuckOnButtLog,
		}

		#endregion

		#region Structar

		/// <summary>
		/// Result of one Mottag pricing; Realisera copies it into the realized log.
		/// </summary>
		private struct SimuleradStock
		{
			public decimal Fastvolymub;
			public decimal Fastvolympb;
			public decimal Toppvolym;
			public decimal Bokvolym;

			public int Boklangd;
			public int Bokdiam;

			public decimal Pris;
		}

		/// <summary>
		/// Sums for one assortment in NearOptimalOptimization: SumValue is the produced count or
		/// volume in thousandths, and SumOnsk is the total of the desired shares.
		/// </summary>
		private struct SumMatris
		{
			public int SumValue;
			public int SumOnsk;
		}

		#endregion

	}
}
