using System;

namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a prognosis,
    /// intended as a return value from webservice.
    /// </summary>
    public class PrognosisWithAreasDTO
    {
        /// <summary>
        /// Gets (or sets) the NotFoundCause.
        /// </summary>
        public string NotFoundCause { get; set; }

        /// <summary>
        /// Gets (or sets) the TraktNr.
        /// </summary>
        public string TraktNr { get; set; }

        /// <summary>
        /// Gets (or sets) the AreaHa.
        /// </summary>
        public decimal? AreaHa { get; set; }

        /// <summary>
        /// Gets (or sets) the TraktAreaHa.
        /// </summary>
        public decimal? TraktAreaHa { get; set; }

        /// <summary>
        /// Gets (or sets) the PercentageOfInGeometryCovered.
        /// </summary>
        public decimal? PercentageOfInGeometryCovered { get; set; }

        /// <summary>
        /// Gets (or sets) the PercentageOfCalculationAreasCovered.
        /// </summary>
        public decimal? PercentageOfCalculationAreasCovered { get; set; }

        /// <summary>
        /// Gets (or sets) the PercentageOfTraktCovered.
        /// </summary>
        public decimal? PercentageOfTraktCovered { get; set; }

        /// <summary>
        /// Gets (or sets) the CalculationAreaKeys.
        /// </summary>
        public int[] CalculationAreaKeys { get; set; }

        /// <summary>
        /// Gets (or sets) the EndDate.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets (or sets) the MachineKey.
        /// </summary>
        public string MachineKey { get; set; }

        /// <summary>
        /// Gets (or sets) the ObjectKey.
        /// </summary>
        public int ObjectKey { get; set; }

        /// <summary>
        /// Gets (or sets) the ContractNumber.
        /// </summary>
        public string ContractNumber { get; set; }
    }
}
