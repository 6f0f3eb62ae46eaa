/*
 * Reads a .ktr calibration file through Ktrfil and splits its flat StanForD arrays into length and
 * diameter calibration objects, one per species group. ReadKtrFile must run first, because until
 * then m_KtrFile is null and every other member dereferences it. The two Get...kalibreringar
 * methods rebuild both cached lists from the file on every call and return the same list
 * instances, so a later call clears and refills lists a caller still holds. Group i is tied to the
 * first StamSpec_110t1 value when i is 0 and to StamSpec_110t2[i - 1] otherwise, the same order
 * the species helper methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using EvdaNix.BaseTypes;
using EvdaNix.Helpers;

namespace EvdaNix.StanForD
{
    public class HarvesterCalibrationObject
    {
        List<Langdkalibrering> m_Langdkalibreringslista = new List<Langdkalibrering>();
        List<Diameterkalibrering> m_Diameterkalibreringslista = new List<Diameterkalibrering>();

        Ktrfil m_KtrFile;
        public void ReadKtrFile(string file)
        {
            this.m_KtrFile = new Ktrfil(file);
        }


        public List<Langdkalibrering> GetLangdkalibreringar()
        {
            this.ReadKtrFileToObjects();
            return m_Langdkalibreringslista;
        }

        public List<Diameterkalibrering> GetDiameterkalibreringar()
        {
            this.ReadKtrFileToObjects();
            return m_Diameterkalibreringslista;
        }


        /// <summary>
        /// Counts how many species entries equal trsl, checking the first StamSpec_110t1 value and
        /// then each StamSpec_110t2 value. With 110t1 = {4} and 110t2 = {4, 7}, trsl 4 gives 2.
        /// Returns 0 when 110t1 is not initialised, even if 110t2 is.
        /// </summary>
        public int GetAntalTradPerTrsl(int trsl)
        {
            int antal = 0;

            if (this.m_KtrFile.StanfordVariabelInitierad(110, 1))
            {
                if (this.m_KtrFile.StamSpec_110t1[0] == trsl)
                    antal++;
                if (this.m_KtrFile.StanfordVariabelInitierad(110, 2))
                    foreach (int t2trsl in this.m_KtrFile.StamSpec_110t2)
                        if (t2trsl == trsl)
                            antal++;
            }
            return antal;
        }

        /// <summary>
        /// Counts distinct Trsl values. Unlike GetTradslagsnummer, it counts 110t2 values even when
        /// 110t1 is not initialised; with 110t1 = {4} and 110t2 = {4, 7} the result is 2.
        /// </summary>
        public int GetAntalTrsl()
        {
            List<int> m_trslFinns = new List<int>();

            if (this.m_KtrFile.StanfordVariabelInitierad(110, 1))
                m_trslFinns.Add(this.m_KtrFile.StamSpec_110t1[0]);
            if (this.m_KtrFile.StanfordVariabelInitierad(110, 2))
                foreach (int t2trsl in this.m_KtrFile.StamSpec_110t2)
                    if (!m_trslFinns.Contains(t2trsl))
                        m_trslFinns.Add(t2trsl);

            return m_trslFinns.Count;
        }

        /// <summary>
        /// Prefers the first 3t1 value and falls back to the first 3t2 value; returns an empty
        /// string when neither is initialised with values.
        /// </summary>
        public string GetMaskinnummer()
        {
            string maskinnummer = "";

            if (this.m_KtrFile.StanfordVariabelInitierad(3, 1) && this.m_KtrFile.Maskinnr_3t1.HasValues())
            {
                maskinnummer = this.m_KtrFile.Maskinnr_3t1[0];
            }
            else if (this.m_KtrFile.StanfordVariabelInitierad(3, 2) && this.m_KtrFile.Maskinnr_3t2.HasValues())
            {
                maskinnummer = this.m_KtrFile.Maskinnr_3t2[0];
            }
            return maskinnummer;
        }

        /// <summary>
        /// Returns the distinct Trsl values in ascending order, or an empty list when 110t1 is not
        /// initialised.
        /// </summary>
        public List<int> GetTradslagsnummer()
        {
            List<int> returlista = new List<int>();
            if (this.m_KtrFile.StanfordVariabelInitierad(110, 1))
            {
                returlista.Add(this.m_KtrFile.StamSpec_110t1[0]);
                if (this.m_KtrFile.StanfordVariabelInitierad(110, 2))
                {
                    foreach (int tr in this.m_KtrFile.StamSpec_110t2)
                    {
                        if (!returlista.Contains(tr))
                            returlista.Add(tr);
                    }
                }
            }
            returlista.Sort();
            return returlista;
        }

        /// <summary>
        /// Both lists are cleared first, so any early return leaves them empty rather than holding
        /// the previous parse.
        /// </summary>
        void ReadKtrFileToObjects()
        {
            this.m_Langdkalibreringslista.Clear();
            this.m_Diameterkalibreringslista.Clear();

            if (!this.m_KtrFile.StanfordVariabelInitierad(290, 1))
                return;

            // Holds one log count per species group; its length sets how many groups are built.
            int[] stockarPerTrsl = this.m_KtrFile.NumLogs_290t1.ToArray();

            List<int> langdMatt = new List<int>();
            List<int> langdRakn = new List<int>();
            List<int> diaMatt = new List<int>();
            List<int> diaRakn = new List<int>();
            if (this.m_KtrFile.StanfordVariabelInitierad(372, 3))
                diaMatt.AddRange(this.m_KtrFile.NumbDia_372t3.ToArray());
            if (this.m_KtrFile.StanfordVariabelInitierad(372, 5))
                diaRakn.AddRange(this.m_KtrFile.NumbDia_372t5.ToArray());


            // If the manual and machine diameter count lists differ in length, the method stops
            // before building any length calibration.
            if (diaMatt.Count != diaRakn.Count)
                return;

            if (this.m_KtrFile.StanfordVariabelInitierad(293, 3))
                langdMatt.AddRange(this.m_KtrFile.LogLngth_293t3.ToList());
            if (this.m_KtrFile.StanfordVariabelInitierad(293, 5))
                langdRakn.AddRange(this.m_KtrFile.LogLngth_293t5.ToList());

            // Lengths are taken from the front of the flat lists, AntalStockar values per group.
            // With stockarPerTrsl = {3, 2} and five lengths, group 0 takes the first three, which
            // are then removed. Group 1 takes the remaining two, and because the count then equals
            // AntalStockar, nothing is removed.
            for (int i = 0; i < stockarPerTrsl.Length; i++)
            {
                Langdkalibrering langdKalibrering = new Langdkalibrering();

                langdKalibrering.AntalStockar = stockarPerTrsl[i];
                if (i == 0)
                    langdKalibrering.SetTrsl(this.m_KtrFile.StamSpec_110t1[0]);
                else
                    langdKalibrering.SetTrsl(this.m_KtrFile.StamSpec_110t2[i - 1]);

                List<int> list1 = new List<int>();
                for (int j = 0; j < langdKalibrering.AntalStockar; j++)
                {
                    list1.Add(langdMatt[j]);
                }
                langdKalibrering.AddManuelltMattaLangder(list1.ToArray());
                if (langdMatt.Count > langdKalibrering.AntalStockar)
                    langdMatt.RemoveRange(0, langdKalibrering.AntalStockar);

                list1.Clear();
                for (int j = 0; j < langdKalibrering.AntalStockar; j++)
                {
                    list1.Add(langdRakn[j]);
                }
                langdKalibrering.AddMaskinmattaLangder(list1.ToArray());
                if (langdRakn.Count > langdKalibrering.AntalStockar)
                    langdRakn.RemoveRange(0, langdKalibrering.AntalStockar);

                m_Langdkalibreringslista.Add(langdKalibrering);

            }

            // Without manual diameter counts, only length calibrations are produced.
            if (diaMatt.Count == 0)
                return;

            int[] antalDiaMatt = null;
            int[] antalDiaRakn = null;
            // This point is reached only when diaMatt and diaRakn are non-empty and equal in
            // length. Both source variables were therefore initialised, so both count arrays are
            // filled here.
            if (this.m_KtrFile.StanfordVariabelInitierad(372, 3))
                antalDiaMatt = this.m_KtrFile.NumbDia_372t3.ToArray();
            if (this.m_KtrFile.StanfordVariabelInitierad(372, 5))
                antalDiaRakn = this.m_KtrFile.NumbDia_372t5.ToArray();

            List<int> calipDiaMatt = new List<int>();
            List<int> calipDiaRakn = new List<int>();
            if (this.m_KtrFile.StanfordVariabelInitierad(373, 3))
                calipDiaMatt.AddRange(this.m_KtrFile.ContDia_373t3.ToArray());
            if (this.m_KtrFile.StanfordVariabelInitierad(373, 5))
                calipDiaRakn.AddRange(this.m_KtrFile.ContDia_373t5.ToArray());

            // Runs across all logs of all groups as the index into the per-log count arrays, so it
            // must advance once per log, even for groups that are skipped.
            int indexAndel = 0;
            for (int i = 0; i < stockarPerTrsl.Length; i++)
            {
                // A group is built only when position i of the manual and machine count lists
                // agree; otherwise its logs are skipped.
                if (diaMatt[i] == diaRakn[i])
                {
                    Diameterkalibrering diameterKalibrering = new Diameterkalibrering();
                    diameterKalibrering.AntalStockar = stockarPerTrsl[i];
                    if (i == 0)
                        diameterKalibrering.SetTrsl(this.m_KtrFile.StamSpec_110t1[0]);
                    else
                        diameterKalibrering.SetTrsl(this.m_KtrFile.StamSpec_110t2[i - 1]);
                    // For each log, antalDiaMatt[indexAndel] values are taken from the front of
                    // calipDiaMatt and then removed. With counts {2, 3} and diameters {10, 11, 20,
                    // 21, 22}, the first log gets 10 and 11, and the second gets 20, 21 and 22.
                    for (int j = 0; j < stockarPerTrsl[i]; j++)
                    {
                        diameterKalibrering.AddAntalKalibreringarPerStock(antalDiaMatt[indexAndel]);
                        if (calipDiaMatt.Count > 0)
                        {
                            List<int> list1 = new List<int>();
                            for (int k = 0; k < antalDiaMatt[indexAndel]; k++)
                            {
                                list1.Add(calipDiaMatt[k]);
                            }
                            calipDiaMatt.RemoveRange(0, antalDiaMatt[indexAndel]);
                            diameterKalibrering.AddManuelltMattaDiametrar(list1.ToArray());
                        }
                        if (calipDiaRakn.Count > 0)
                        {

                            List<int> list1 = new List<int>();
                            for (int k = 0; k < antalDiaRakn[indexAndel]; k++)
                            {
                                list1.Add(calipDiaRakn[k]);
                            }
                            calipDiaRakn.RemoveRange(0, antalDiaRakn[indexAndel]);
                            diameterKalibrering.AddMaskinmattaDiametrar(list1.ToArray());
                        }
                        indexAndel++;
                    }
                    this.m_Diameterkalibreringslista.Add(diameterKalibrering);
                }
                else
                {
                    // Skipped groups still remove their logs' diameters, so later groups stay
                    // lined up with their own values.
                    for (int j = 0; j < stockarPerTrsl[i]; j++)
                    {
                        if (calipDiaMatt.Count > 0)
                            calipDiaMatt.RemoveRange(0, antalDiaMatt[indexAndel]);
                        if (calipDiaRakn.Count > 0)
                            calipDiaRakn.RemoveRange(0, antalDiaRakn[indexAndel]);
                        indexAndel++;
                    }
                }
            }

        }

        /// <summary>
        /// These members pass straight through to the loaded Ktrfil.
        /// </summary>
        public bool FelVidInläsning
        {
            get
            {
                return this.m_KtrFile.FelVidInläsning;
            }
        }
        public bool FilGodkand
        {
            get { return this.m_KtrFile.FilGodkand; }
        }

        public List<string> GetFellista()
        {
            return this.m_KtrFile.GetFellista();
        }

        public string Spardatum
        {
            get { return this.m_KtrFile.HamtaSpardatum(); }
        }
    }
}
