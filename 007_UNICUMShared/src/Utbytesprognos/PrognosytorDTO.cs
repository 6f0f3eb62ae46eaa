using System.Collections.Generic;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a collection of prognosis areas,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class PrognosytorDTO
    {
        /// <summary>
        /// Gets (or sets) Prognosytor.
        /// </summary>
        public List<PrognosytaDTO> Prognosytor { get; set; }
    }
}
