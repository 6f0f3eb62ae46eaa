namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a Sum.
    /// intended as a return value from webservice.
    /// </summary>
    public class SumDTO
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
        /// Gets (or sets) the AreaKvarHa.
        /// </summary>
        public decimal? AreaKvarHa { get; set; }

        /// <summary>
        /// Gets (or sets) the Gallringsstyrka.
        /// </summary>
        public decimal? Gallringsstyrka { get; set; }

        /// <summary>
        /// Gets (or sets) the Gallringskvot.
        /// </summary>
        public decimal? Gallringskvot { get; set; }

        /// <summary>
        /// Gets (or sets) the Populations.
        /// </summary>
        public PopulationDTO[] Populations { get; set; }
    }
}
