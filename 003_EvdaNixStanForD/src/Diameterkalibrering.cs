/*
 * Holds one species group's diameter calibration: a log count, a Trsl value and two flat lists of
 * diameters, one manually measured and one machine measured. The internal Add methods fill these
 * lists as the caller walks each log in order. Readers get the counts, and get values by flat
 * index, with -1 for an index past the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvdaNix.BaseTypes;

using EvdaNix.Helpers;
using System.Xml.Serialization;

namespace EvdaNix.StanForD
{
    public class Diameterkalibrering
    {
        int m_AntalStockar;
        public int AntalStockar
        {
            get { return m_AntalStockar; }
            internal set { m_AntalStockar = value; }
        }

        /// <summary>
        /// Stays 0 until SetTrsl is called.
        /// </summary>
        int m_Trsl;

        public int Trsl 
        {
            get { return m_Trsl; }
        }

        /// <summary>
        /// Holds one entry per log, giving how many diameter values that log contributed, in the
        /// order they were added.
        /// </summary>
        List<int> m_antalKaliberingar = new List<int>();

        List<int> m_maskinmattaDiametrar = new List<int>();
        List<int> m_manuelltMattaDiametrar = new List<int>();

        internal void SetTrsl(int trsl)
        {
            this.m_Trsl = trsl;
        }

        internal void AddAntalKalibreringarPerStock(int antal)
        {
            this.m_antalKaliberingar.Add(antal);
        }

        internal void AddMaskinmattaDiametrar(int[] varden)
        {
            this.m_maskinmattaDiametrar.AddRange(varden.ToList());
        }

        internal void AddManuelltMattaDiametrar(int[] varden)
        {
            this.m_manuelltMattaDiametrar.AddRange(varden.ToList());
        }

        public int AntalManuelltMattaDiametrar
        {
            get
            {
                return this.m_manuelltMattaDiametrar.Count;
            }
        }

        public int AntalMaskinmattaDiametrar
        {
            get
            {
                return this.m_maskinmattaDiametrar.Count;
            }
        }

        /// <summary>
        /// An index at or past the end gives -1 instead of throwing; a negative index still reaches
        /// the list indexer and throws.
        /// </summary>
        public int GetMaskinmattDiameter(int index)
        {
            if (index < this.m_maskinmattaDiametrar.Count)
                return this.m_maskinmattaDiametrar[index];
            else
                return -1;

        }

        public int GetManuelltMattDiameter(int index)
        {
            if (index < this.m_manuelltMattaDiametrar.Count)
                return this.m_manuelltMattaDiametrar[index];
            else
                return -1;
        }

    }
}
