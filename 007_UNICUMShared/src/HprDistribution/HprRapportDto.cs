using System.Collections.Generic;

namespace UNICUM.Shared.HprDistribution
{
    /// <summary>
    /// Class representing a Hpr Report.
    /// intended as a return value from webservice.
    /// </summary>
    public class HprRapportDto
    {
        /// <summary>
        /// Gets (or sets) Applikation.
        /// </summary>
        public string Applikation { get; set; }

        /// <summary>
        /// Gets (or sets) Anvandare.
        /// </summary>
        public string Anvandare { get; set; }

        /// <summary>
        /// Gets (or sets) HprMottagareNr.
        /// </summary>
        public string HprMottagareNr { get; set; }

        /// <summary>
        /// Gets (or sets) Traktnr.
        /// </summary>
        public List<string> Traktnr { get; set; }
    }
}
