using System.Collections.Generic;
using UNICUM.Shared.Enums;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a prognosis area,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class PrognosytaDTO
    {
        /// <summary>
        /// Gets (or sets) Area.
        /// </summary>
        public double Area { get; set; }

        /// <summary>
        /// Gets (or sets) ID.
        /// </summary>
        public string ID { get; set; }
        
        /// <summary>
        /// Gets (or sets) Avverkningsform.
        /// </summary>
        public List<AvverkningsformEnum> Avverkningsform { get; set; }

        /// <summary>
        /// Gets (or sets) Position.
        /// </summary>
        public string Position { get; set; }

        /// <summary>
        /// Gets (or sets) Koordinatsystem.
        /// </summary>
        public int Koordinatsystem { get; set; }

        /// <summary>
        /// Gets (or sets) Altitud.
        /// </summary>
        public double Altitud { get; set; }

        /// <summary>
        /// Gets (or sets) TrädslagCollection.
        /// </summary>
        public List<PrognosytaTrädslagDTO> TrädslagCollection { get; set; }
    }
}
