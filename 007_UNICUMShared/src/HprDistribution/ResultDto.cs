using System.Collections.Generic;

namespace UNICUM.Shared.HprDistribution
{
    /// <summary>
    /// Class representing a Hpr Result.
    /// intended as a return value from webservice.
    /// </summary>
    public class ResultDto
    {
        /// <summary>
        /// Gets (or sets) Felmeddelande.
        /// </summary>
        public string Felmeddelande { get; set; }

        /// <summary>
        /// Gets (or sets) Ok.
        /// </summary>
        public bool Ok { get; set; }

        /// <summary>
        /// Gets (or sets) TraktResultat.
        /// </summary>
        public List<ResultTraktDto> TraktResultat { get; set; }
    }
}
