/*
 * Holds one species group's length calibration: a log count, a Trsl value and parallel lists of
 * manually and machine measured lengths, filled in log order by internal Add methods. The getters
 * return -1 for an index past the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.StanForD
{
    public class Langdkalibrering
    {
        int m_AntalStockar;
        public int AntalStockar
        {
            get { return m_AntalStockar; }
            internal set { m_AntalStockar = value; }
        }

        /// <summary>
        /// The value -1 marks a group whose Trsl has not been set, unlike Diameterkalibrering,
        /// which starts at 0.
        /// </summary>
        int m_Trsl = -1;

        public int Trsl
        {
            get { return m_Trsl; }
        }

        List<int> m_maskinmattaLangder = new List<int>();
        List<int> m_manuelltMattaLangder = new List<int>();

        internal void SetTrsl(int trsl)
        {
            this.m_Trsl = trsl;
        }

        internal void AddMaskinmattaLangder(int[] varden)
        {
            this.m_maskinmattaLangder.AddRange(varden.ToList());
        }

        internal void AddManuelltMattaLangder(int[] varden)
        {
            this.m_manuelltMattaLangder.AddRange(varden.ToList());
        }

        /// <summary>
        /// Counts the manual list only; the machine list has no count property of its own.
        /// </summary>
        public int AntalMattaLangder
        {
            get
            {
                return this.m_manuelltMattaLangder.Count;
            }
        }

        public int GetManuelltMattLangd(int index)
        {
            if (index < this.m_manuelltMattaLangder.Count)
                return this.m_manuelltMattaLangder[index];
            else
                return -1;
        }

        public int GetMaskinmattLangd(int index)
        {
            if (index < this.m_maskinmattaLangder.Count)
                return this.m_maskinmattaLangder[index];
            else
                return -1;
        }
    }
}
