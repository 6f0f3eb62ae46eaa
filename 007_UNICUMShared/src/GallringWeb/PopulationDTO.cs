namespace UNICUM.Shared.GallringWeb
{
    /// <summary>
    /// Class representing a population,
    /// intended as a return value from webservice.
    /// </summary>
    public class PopulationDTO
    {
        /// <summary>
        /// Gets (or sets) the SpeciesKey.
        /// </summary>
        public string SpeciesKey { get; set; }

        /// <summary>
        /// Gets (or sets) the SpeciesDescription.
        /// </summary>
        public string SpeciesDescription { get; set; }

        /// <summary>
        /// Gets (or sets) the ObjectiveKey.
        /// </summary>
        public string ObjectiveKey { get; set; }

        /// <summary>
        /// Gets (or sets) the ObjectiveDescription.
        /// </summary>
        public string ObjectiveDescription { get; set; }

        /// <summary>
        /// Gets (or sets) the GrundytaM2.
        /// </summary>
        public decimal? GrundytaM2 { get; set; }

        /// <summary>
        /// Gets (or sets) the GrundytaM2PHa.
        /// </summary>
        public decimal? GrundytaM2PHa { get; set; }

        /// <summary>
        /// Gets (or sets) the DGVcm.
        /// </summary>
        public decimal? DGVcm { get; set; }

        /// <summary>
        /// Gets (or sets) the HGVm.
        /// </summary>
        public decimal? HGVm { get; set; }

        /// <summary>
        /// Gets (or sets) the MedelstamM3FubPN.
        /// </summary>
        public decimal? MedelstamM3FubPN { get; set; }

        /// <summary>
        /// Gets (or sets) the StammarN.
        /// </summary>
        public decimal? StammarN { get; set; }

        /// <summary>
        /// Gets (or sets) the StammarNPHa.
        /// </summary>
        public decimal? StammarNPHa { get; set; }

        /// <summary>
        /// Gets (or sets) the VolymM3Fub.
        /// </summary>
        public decimal? VolymM3Fub { get; set; }

        /// <summary>
        /// Gets (or sets) the VolymM3FubPHa.
        /// </summary>
        public decimal? VolymM3FubPHa { get; set; }

        /// <summary>
        /// Gets (or sets) the VolymM3Sk.
        /// </summary>
        public decimal? VolymM3Sk { get; set; }

        /// <summary>
        /// Gets (or sets) the VolymM3SkPHa.
        /// </summary>
        public decimal? VolymM3SkPHa { get; set; }

        /// <summary>
        /// Gets (or sets) the OvreHojdM.
        /// </summary>
        public decimal? OvreHojdM { get; set; }
    }
}
