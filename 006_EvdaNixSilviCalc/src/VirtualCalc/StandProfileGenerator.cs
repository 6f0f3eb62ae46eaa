/*
 * Writes a stem file for a stand. It checks that the stand has trees and writes the header. Then,
 * for each species, it draws StemCount stems from the cumulative DBH distribution, removing each
 * drawn tree so classes empty out. Each drawn diameter goes through CreateStemSpec to
 * Stamg32.StamGen and is written at once. Checksums are written and the file closed only after all
 * species; cancellation closes the file and returns without checksums, and any exception closes it
 * and is rethrown.
 */
using EvdaNix.Schema.StanForD.StandInformation.V1R00;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    internal static class StandProfileGenerator
    {
        /// <summary>
        /// Replaced for each species before that species' stems are made; CreateStemSpec reads it,
        /// so it must be set first. Being static, it is shared by all calls.
        /// </summary>
        private static Stamg32 m_Stamg32;
        private static Slumpgenerator m_Slumpgenerator;

        public static void CreateStems(string fileName, StandRepresentation standRepresentation, CancellationToken token, IProgress<String> progressCallback)
        {
            if (standRepresentation.SpeciesList.SelectMany(x => x.DistributionList).Sum(y => y.NumberOfTrees) <= 0)
            {
                throw new Exception("There are no stems to be generated");
            }

            var stemFile = new StemFile(fileName);
            stemFile.WriteStemFileHeader(standRepresentation);

            // Fixed seeds make the class draws and DBH jitter repeat for identical input.
            double slump = 0.7890123456;
            int totalNumberOfStems = standRepresentation.SpeciesList.Sum(x => x.StemCount);

            Int32 i = 0;

            // A zero state turns DBH jitter off, because the branch below tests dbhSlump against
            // zero.
            double dbhSlump = (standRepresentation.RandomizeDbh) ? 0.234567891 : 0;
            if (m_Slumpgenerator == null)
            {
                m_Slumpgenerator = new Slumpgenerator();
            }

            // Reset on every call, so each run starts Stamg32 from the same values.
            Stamg32.typSlump = 0.678912345;
            Stamg32.kvalSlump = 0.456789123;
            Stamg32.forceCutRandom = 0.567891234;

            try
            {
            foreach (var spec in standRepresentation.SpeciesList)
            {
                if (token.IsCancellationRequested)
                {
                    stemFile.CloseFile();
                    return;
                }

                m_Stamg32 = new Stamg32(spec, standRepresentation.RandomizeFormQuote, standRepresentation.RandomizeLength, standRepresentation.ImprovedQualityHandling);

                int NoStems = spec.StemCount;
                int j = 0;


                if (NoStems != 0)
                {
                    var dbhDistribution = spec.DistributionList.Select(x => x.NumberOfTrees).ToList();

                    // Turns per-class counts into running totals, e.g. [3, 0, 2] becomes [3, 3,
                    // 5].
                    for (int ii = 1; ii < dbhDistribution.Count; ii++)
                    {
                        dbhDistribution[ii] = dbhDistribution[ii] + dbhDistribution[ii - 1];
                    }

                    while (j < NoStems)
                    {
                        // LikFormig returns a value in [1, remaining + 1), so truncation gives 1
                        // to the remaining count; the clamp keeps ix within the total still left.
                        int ix = (int)Math.Truncate(m_Slumpgenerator.LikFormig(1, NoStems - j + 1, ref slump));
                        if (ix > dbhDistribution.Last())
                        {
                            ix = dbhDistribution.Last();
                        }
                        int ii = -1;
                        // The search starts at class 0, so every class, including the first,
                        // can get its own stem.
                        while (ii < dbhDistribution.Count - 1)
                        {
                            ii++;
                            // Picks the first class whose running total reaches ix: with [3, 3, 5]
                            // and ix = 4, classes 0 and 1 fail and class 2 is chosen; an empty
                            // class never wins, since its total equals the one before.
                            if (ix <= dbhDistribution[ii])
                            {
                                double DBH0; // dbh0
                                // Classes are 2 cm wide plus DbhTargetDiameter / 10: ii = 2 with
                                // DbhTargetDiameter 0 gives 6.
                                double dia = 2 * ii + 2 + ((double)standRepresentation.DbhTargetDiameter * 1) / 10d;
                                if (dbhSlump != 0)
                                {
                                    // Jittered DBH lies in [dia + 0.1, dia + 1.7), inside the 2 cm
                                    // band the check below accepts.
                                    DBH0 = m_Slumpgenerator.LikFormig(dia + 0.1, dia + 1.7, ref dbhSlump);
                                }
                                else
                                {
                                    DBH0 = dia;
                                }

                                if (DBH0 < dia + 2 && DBH0 >= dia)
                                {
                                    // j counts this species' stems and i counts stems in the whole
                                    // file; WriteStem gets true only for the file's first stem.
                                    j = j + 1;
                                    i = i + 1;
                                    var stem = CreateStemSpec(spec, DBH0, j);

                                    stemFile.WriteStem(stem, i == 1);

                                    // Lowering every running total from ii on removes one tree
                                    // from class ii, e.g. [3, 3, 5] becomes [3, 3, 4], so trees
                                    // are drawn without replacement.
                                    for (int z = ii; z < dbhDistribution.Count; z++)
                                    {
                                        dbhDistribution[z]--;
                                    }

                                    progressCallback.Report($"{i}/{totalNumberOfStems}");

                                    break;
                                }
                            }
                        }
                    }
                }
            }
            }
            catch
            {
                stemFile.CloseFile();
                throw;
            }

            stemFile.WriteChecksums(true, true);

            try
            {
                stemFile.CloseFile();

            }
            catch (Exception)
            {
                // A failure while closing is replaced by a generic exception that does not carry
                // the original.
                throw new Exception("Unable to create file");
            }
        }

        /// <summary>
        /// Builds the written stem from one StamGen result: the diameter list is copied into a new
        /// list covering the whole stem, while the quality list and forced cuts are the same
        /// objects as in the generated record.
        /// </summary>
        private static StamDef.Stamtyp CreateStemSpec(SpeciesDto spec, double dbh0, int stemNo)
        {
            int i = 0;
            StamDef.Stamtyp RRR = new StamDef.Stamtyp();
            StamDef.StamRec copyRec = m_Stamg32.StamGen(dbh0, spec);
            RRR.TradNr = stemNo;
            RRR.Trsl = copyRec.Trsl;
            RRR.TrGrupp = copyRec.TrGrupp;
            int stamlangd = 0, ix = 0;
            if (spec.StumpSelection == 1)
            {
                ix = Int32.Parse(spec.StumpAbsolute.ToString());
            }
            else
            {
                if (spec.StumpRelative == 2.0m)
                {

                    for (int s1 = ix; s1 < StamDef.cmaxHojd; s1++)
                    {
                        if (copyRec.DiamuBarr[s1] > 0) i++;
                    }

                    ix = (int)Math.Truncate((decimal)i * spec.StumpRelative / 100 + 1.0m);
                }
            }
            stamlangd = 0;
            stamlangd = copyRec.DiamuBarr.Count; // Hela stammen skrivs.

            RRR.Stamlangd = stamlangd;
            RRR.Timgrans = 0;
            RRR.DiamuBarr = new List<int>();
            RRR.DiamuBarr.AddRange(copyRec.DiamuBarr);

            RRR.Antalkval = copyRec.AntalKval;
            RRR.KvalSpec = copyRec.Kval;
            RRR.ForcedCuts = copyRec.Forcecut;

            return RRR;
        }
    }
}
