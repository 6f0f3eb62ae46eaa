using System.Collections.Generic;

namespace UNICUM.Shared.Utbytesprognos
{
    /// <summary>
    /// Class representing a calculation area prognosis,
    /// intended for exchange between ISC and isc4mobile.
    /// </summary>
    public class BeräkningsytaInfoDTO
    {
        /// <summary>
        /// Gets (or sets) CalculationAreaKey.
        /// </summary>
        public int CalculationAreaKey { get; set; }

        /// <summary>
        /// Gets (or sets) CalculationAreaID.
        /// </summary>
        public int CalculationAreaID { get; set; }

        /// <summary>
        /// Gets (or sets) Traktnamn.
        /// </summary>
        public string Traktnamn { get; set; }

        /// <summary>
        /// Gets (or sets) Avverkningsform.
        /// </summary>
        public string Avverkningsform { get; set; }

        /// <summary>
        /// Gets (or sets) Uttagsprocent.
        /// </summary>
        public decimal? Uttagsprocent { get; set; }

        /// <summary>
        /// Gets (or sets) Timmerandel.
        /// </summary>
        public decimal? Timmerandel { get; set; }

        /// <summary>
        /// Gets (or sets) MahalanobisDistans.
        /// </summary>
        public decimal MahalanobisDistans { get; set; }

        /// <summary>
        /// Gets (or sets) Gallringskvot.
        /// </summary>
        public decimal? Gallringskvot { get; set; }

        /// <summary>
        /// Gets (or sets) Yta.
        /// </summary>
        public string Yta { get; set; }

        /// <summary>
        /// Gets (or sets) FöreUttagTrsl.
        /// </summary>
        public List<FöreUttagTrslDTO> FöreUttagTrsl { get; set; }
    }
}
