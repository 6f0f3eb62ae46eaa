using System;

namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a PrognosisWithPopulation,
    /// intended as a return value from webservice.
    /// </summary>
    public class PrognosisWithPopulationsDTO
    {
        /// <summary>
        /// Gets (or sets) the NotFoundCause.
        /// </summary>
        public string NotFoundCause { get; set; }

        /// <summary>
        /// Gets (or sets) the AreaHa.
        /// </summary>
        public decimal? AreaHa { get; set; }

        /// <summary>
        /// Gets (or sets) the PercentageOfInGeometryCovered.
        /// </summary>
        public decimal? PercentageOfInGeometryCovered { get; set; }

        /// <summary>
        /// Gets (or sets) the PercentageOfCalculationAreasCovered.
        /// </summary>
        public decimal? PercentageOfCalculationAreasCovered { get; set; }

        /// <summary>
        /// Gets (or sets) the EndDate.
        /// </summary>
        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Gets (or sets) the Populations.
        /// </summary>
        public PopulationDTO[] Populations { get; set; }
    }
}
