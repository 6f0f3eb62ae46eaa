using System;
using System.Linq;
using EvdaNix.StanForD.Shared;

namespace EvdaNix.SilviCalc.VirtualCalc
{
    /// <summary>
    /// Stem generator: builds one stem of a species from its breast-height diameter. The height
    /// follows the species' height curve, the diameter profile comes from StmForm.SFORMX, and the
    /// qualities and forced cuts are drawn from the species settings. Every draw uses one of the
    /// three static seeds, so the same seeds give the same stems.
    /// </summary>
    internal class Stamg32
    {
        /// <summary>
        /// Seed for the height and the form quotient.
        /// </summary>
        public static double typSlump;

        /// <summary>
        /// Seed for the quality group and the quality shares.
        /// </summary>
        public static double kvalSlump;

        /// <summary>
        /// Seed for forced cuts and damages.
        /// </summary>
        public static double forceCutRandom;

        private readonly bool m_RandForm;
        private readonly bool m_RandLength;
        private readonly bool m_ImprovedQuality;
        private readonly Slumpgenerator m_Slumpgenerator = new Slumpgenerator();
        private readonly StmForm m_StmForm = new StmForm();

        // Stems still to be generated below and above the quality break.
        private int m_KvarUnder;
        private int m_KvarOver;

        public Stamg32(SpeciesDto species, bool randForm, bool randLength, bool improvedQuality)
        {
            m_RandForm = randForm;
            m_RandLength = randLength;
            m_ImprovedQuality = improvedQuality;

            // Each quality group asks for its share of the stems on either side of the break, so
            // that the groups come out in the given proportions.
            m_KvarUnder = species.DistributionList.Where(x => x.DbhDiameter < species.QualityBreak).Sum(x => x.NumberOfTrees);
            m_KvarOver = species.DistributionList.Sum(x => x.NumberOfTrees) - m_KvarUnder;
            foreach (QualityDto kval in species.QualityList)
            {
                kval.EftersöktAntalUnder = (int)Math.Round(m_KvarUnder * kval.QnPercentUnder / 100.0);
                kval.EftersöktAntalÖver = (int)Math.Round(m_KvarOver * kval.QnPercentOver / 100.0);
                kval.FaktisktAntalUnder = 0;
                kval.FaktisktAntalÖver = 0;
            }
        }

        /// <summary>
        /// dbh is in cm. The profile is in mm, one value per dm from the butt, and ends where the
        /// diameter falls below minDiaStamprofil; quality starts and forced cuts are in cm.
        /// </summary>
        public StamDef.StamRec StamGen(double dbh, SpeciesDto species)
        {
            StamDef.StamRec stam = new StamDef.StamRec
            {
                Trsl = species.SpeciesIdForFile,
                TrGrupp = species.SpeciesIdForCalculations
            };

            // Height in dm from the height curve B1 + B2 * ln(dbh), drawn around it with the height
            // deviation (in m) when lengths are randomized. It is kept above breast height and
            // within the height grid.
            double hojd = (double)species.StandardB1 + (double)species.StandardB2 * Math.Log(dbh);
            if (m_RandLength)
            {
                hojd = (double)m_Slumpgenerator.Normal(hojd, (double)species.HeightDeviation * 10, ref typSlump);
            }
            hojd = Math.Min(Math.Max(hojd, 20), StamDef.cmaxHojd);

            // The form quotient of the diameter class, or the species' own when the class has none.
            var dbhKlass = species.GetDbhDiameterDefinitionForDbhDia((int)(dbh * 10));
            double formkvot = (double)(dbhKlass != null && dbhKlass.FormQuote > 0 ? dbhKlass.FormQuote : species.FormQuote);
            if (m_RandForm)
            {
                formkvot = (double)m_Slumpgenerator.Normal(formkvot, (double)species.FormQuoteDeviation, ref typSlump);
            }

            // SFORMX gives the profile in cm in slots 1..150, at 0.01 * s and then every 0.3 m up
            // to the top s, scaled to pass through dbh at 1.3 m. Each dm is interpolated between
            // the slots; above the last slot the diameter runs down to 0 at the top.
            double s = hojd / 10;
            double[] bca = m_StmForm.SFORMX(species.Region, 1, dbh, s, formkvot);
            int sista = 1;
            while (sista < 150 && bca[sista + 1] > 0)
            {
                sista++;
            }
            double sistaHojd = 0.01 * s + 0.3 * (sista - 1);

            for (int dm = 0; dm < (int)hojd; dm++)
            {
                double h = dm / 10.0;
                double pos = (h - 0.01 * s) / 0.3 + 1;
                double d;
                if (pos <= 1)
                {
                    d = bca[1];
                }
                else if (pos >= sista)
                {
                    d = bca[sista] * (s - h) / (s - sistaHojd);
                }
                else
                {
                    int k = (int)pos;
                    d = bca[k] + (bca[k + 1] - bca[k]) * (pos - k);
                }

                int diaMm = (int)Math.Round(d * 10);
                if (diaMm < StamDef.minDiaStamprofil)
                {
                    break;
                }
                stam.DiamuBarr.Add(diaMm);
            }

            SkadedefinitionDTO skada = m_ImprovedQuality ? GetSkadedefinition(species, dbh) : null;

            // A broken top ends the stem where the diameter falls below the mean last-cut
            // diameter.
            if (skada != null && m_Slumpgenerator.Slump(ref forceCutRandom) < (double)skada.FrekvensToppbrott)
            {
                int topp = stam.DiamuBarr.FindIndex(x => x < skada.SistaKapDiameterMedel);
                if (topp > 0)
                {
                    stam.DiamuBarr.RemoveRange(topp, stam.DiamuBarr.Count - topp);
                }
            }
            stam.Langd = stam.DiamuBarr.Count;

            QualityDto kvalitetsgrupp = ValjKvalitetsgrupp(dbh, species);
            if (kvalitetsgrupp != null)
            {
                SattKvaliteter(stam, kvalitetsgrupp);
            }

            if (skada != null)
            {
                SattSkador(stam, skada);
            }
            else
            {
                SattTvangskap(stam, dbh, species);
            }

            return stam;
        }

        /// <summary>
        /// Each group is weighted by the stems it still lacks on this side of the break, and "no
        /// group" by the stems left over, so the requested counts are met. Returns null for no
        /// group.
        /// </summary>
        private QualityDto ValjKvalitetsgrupp(double dbh, SpeciesDto species)
        {
            if (species.QualityList.Count == 0)
            {
                return null;
            }

            bool over = dbh >= (double)species.QualityBreak;
            var kvar = species.QualityList.Select(x => Math.Max(0, over ? x.EftersöktAntalÖver - x.FaktisktAntalÖver : x.EftersöktAntalUnder - x.FaktisktAntalUnder)).ToList();
            int utan = Math.Max(0, (over ? m_KvarOver : m_KvarUnder) - kvar.Sum());
            if (over)
            {
                m_KvarOver--;
            }
            else
            {
                m_KvarUnder--;
            }

            double r = m_Slumpgenerator.LikFormig(0, kvar.Sum() + utan, ref kvalSlump);
            for (int i = 0; i < kvar.Count; i++)
            {
                r -= kvar[i];
                if (r < 0)
                {
                    QualityDto kval = species.QualityList[i];
                    if (over)
                    {
                        kval.FaktisktAntalÖver++;
                    }
                    else
                    {
                        kval.FaktisktAntalUnder++;
                    }
                    return kval;
                }
            }
            return null;
        }

        /// <summary>
        /// The group's qualities follow each other from the butt, each over its share (percent of
        /// the stem length) drawn with the given deviation. What is left above them is pulpwood.
        /// A quality is written as the stem file's bit code: quality n is 2^(n-1).
        /// </summary>
        private void SattKvaliteter(StamDef.StamRec stam, QualityDto kvalitetsgrupp)
        {
            int start = 0;
            for (int i = 0; i < kvalitetsgrupp.NumList.Count && stam.Kval.Count < StamDef.cKvalMax - 1; i++)
            {
                double andel = (double)m_Slumpgenerator.Normal(kvalitetsgrupp.ShareList[i], kvalitetsgrupp.DevList[i], ref kvalSlump);
                int slut = Math.Min(stam.Langd, start + (int)Math.Round(stam.Langd * andel / 100));
                if (slut > start)
                {
                    stam.Kval.Add(new StamDef.KvalRec { Start = start * 10, Slut = slut * 10, Orsak = StamDef.kvalGrans, Typ = 1 << (kvalitetsgrupp.NumList[i] - 1) });
                    start = slut;
                }
            }

            if (start < stam.Langd)
            {
                stam.Kval.Add(new StamDef.KvalRec { Start = start * 10, Slut = stam.Langd * 10, Orsak = StamDef.massaKval, Typ = 1 << (UppDef.mav - 1) });
            }
        }

        /// <summary>
        /// ForceCutPercent of the stems get forced cuts. The group is drawn by its share below or
        /// above the break, and each entry of the group is a cut at that percent of the stem
        /// length.
        /// </summary>
        private void SattTvangskap(StamDef.StamRec stam, double dbh, SpeciesDto species)
        {
            if (species.ForceCutList.Count == 0 || m_Slumpgenerator.LikFormig(0, 100, ref forceCutRandom) >= (double)species.ForceCutPercent)
            {
                return;
            }

            bool over = dbh >= (double)species.ForceCutBreak;
            double r = m_Slumpgenerator.LikFormig(0, 100, ref forceCutRandom);
            foreach (ForcedCutDto grupp in species.ForceCutList)
            {
                r -= (double)(over ? grupp.PercentOver : grupp.PercentUnder);
                if (r < 0)
                {
                    foreach (int andel in grupp.ForceCutShareList)
                    {
                        LaggTillTvangskap(stam, stam.Langd * andel / 100);
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Improved quality handling: the timber part ends where the diameter falls below the mean
        /// last saw-log diameter, and its lower half is the butt log. Manual cuts and stem defects
        /// (cut out the same way) are each drawn by their frequency and placed at random in the
        /// butt log or in the rest of the timber part.
        /// </summary>
        private void SattSkador(StamDef.StamRec stam, SkadedefinitionDTO skada)
        {
            int timmer = stam.DiamuBarr.FindIndex(x => x < skada.SistaTimmerDiameterMedel);
            if (timmer < 0)
            {
                timmer = stam.Langd;
            }
            int rotstock = timmer / 2;

            var frekvenser = new[]
            {
                (skada.FrekvensManuelltKapRot, true),
                (skada.FrekvensStamfelsvedRot, true),
                (skada.FrekvensManuelltKapÖvrigt, false),
                (skada.FrekvensStamfelsvedÖvrigt, false)
            };
            foreach (var (frekvens, rot) in frekvenser)
            {
                if (m_Slumpgenerator.Slump(ref forceCutRandom) < (double)frekvens)
                {
                    double dm = rot ? m_Slumpgenerator.LikFormig(1, rotstock, ref forceCutRandom) : m_Slumpgenerator.LikFormig(rotstock, timmer, ref forceCutRandom);
                    LaggTillTvangskap(stam, (int)dm);
                }
            }
        }

        /// <summary>
        /// A cut must lie inside the stem, and at most maxForcedCuts are kept.
        /// </summary>
        private static void LaggTillTvangskap(StamDef.StamRec stam, int dm)
        {
            if (dm > 0 && dm < stam.Langd && stam.Forcecut.NoForcedCut < StamDef.maxForcedCuts)
            {
                stam.Forcecut.ForcedHeight.Add(dm * 10);
                stam.Forcecut.NoForcedCut++;
            }
        }

        /// <summary>
        /// The definition of the highest dbh class (lower limit in mm) that the stem reaches, else
        /// the species' own definition; null when the species has none.
        /// </summary>
        private static SkadedefinitionDTO GetSkadedefinition(SpeciesDto species, double dbh)
        {
            TrädslagSkadedefinitionDTO definition = species.TrädslagSkadedefinition;
            if (definition == null)
            {
                return null;
            }

            var dbhKlass = definition.SkadedefinitionLista?.Where(x => x.Skadedefinition != null && x.Dbhklass <= dbh * 10).OrderBy(x => x.Dbhklass).LastOrDefault();
            return dbhKlass?.Skadedefinition ?? definition.Trädslagsskadedefinition;
        }
    }
}
