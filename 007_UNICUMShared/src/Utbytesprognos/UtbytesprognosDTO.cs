using System.Collections.Generic;
using UNICUM.Shared.Enums;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a yield calculation result from isc.
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class UtbytesprognosDTO
    {
        /// <summary>
        /// Gets (or sets) Status.
        /// </summary>
        public UtbytesberäkningsstatusEnum Status { get; set; }

        /// <summary>
        /// Gets (or sets) Feltext.
        /// </summary>
        public string Feltext { get; set; }

        /// <summary>
        /// Gets (or sets) ID.
        /// </summary>
        public string ID { get; set; }

        /// <summary>
        /// Gets (or sets) HPRYieldUtbyte.
        /// </summary>
        public byte[] HPRYieldUtbyte { get; set; }

        /// <summary>
        /// Gets (or sets) Beräkningsytor.
        /// </summary>
        public List<BeräkningsytaInfoDTO> Beräkningsytor { get; set; }
    }
}
