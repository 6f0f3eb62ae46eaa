using System.Collections.Generic;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a list of calculation yield prognoses,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class UtbytesPrognosresultatDTO
    {
        /// <summary>
        /// Gets (or sets) UtbytesprognosCollection.
        /// </summary>
        public List<UtbytesprognosDTO> UtbytesprognosCollection { get; set; }
    }
}
