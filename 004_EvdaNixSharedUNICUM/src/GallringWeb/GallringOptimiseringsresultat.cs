/*
 * Defines prognosis lookup and report shapes. PrognosisWithAreasDTO carries TraktNr,
 * CalculationAreaKeys, MachineKey and ObjectKey, which are the same properties
 * PrognosisWithPopulationsRequestDTO sends alongside Wkt, and PrognosisWithPopulationsDTO pairs
 * with that request. SumDTO and PopulationDTO hold the summarized stand figures, and
 * GallringReportDTO nests a SumDTO per area next to raw image bytes.
 */
using System;
namespace EvdaNix.Shared.UNICUM.GallringWeb
{
    public class GallringReportDTO
    {
        public string ObjectUserId { get; set; }
        public string ObjectName { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// Spelled ContractNummer here, unlike the ContractNumber property of ObjectDefinitionDTO
        /// and PrognosisWithAreasDTO.
        /// </summary>
        public string ContractNummer { get; set; }
        /// <summary>
        /// Holds one entry per area, each with its own images and SumDTO.
        /// </summary>
        public GallringReportArea[] DataSummaryForAreas { get; set; }
        /// <summary>
        /// Raw bytes; this type does not fix an image format.
        /// </summary>
        public byte[] ImageOverview { get; set; }
    }
    public class GallringReportArea
    {
        public string ImageWmsRequest { get; set; }
        public byte[] ImageGallringssyrka { get; set; }
        public byte[] ImageVolymEfterGallring { get; set; }
        public SumDTO GallringData { get; set; }
    }

    public class PopulationDTO
    {
        public string SpeciesKey { get; set; }
        public string SpeciesDescription { get; set; }
        public string ObjectiveKey { get; set; }
        public string ObjectiveDescription { get; set; }
        /// <summary>
        /// Every figure is a nullable decimal, so an absent value is null rather than zero; most
        /// come in pairs such as GrundytaM2 with GrundytaM2PHa and StammarN with StammarNPHa.
        /// </summary>
        public decimal? GrundytaM2 { get; set; }
        public decimal? GrundytaM2PHa { get; set; }
        public decimal? DGVcm { get; set; }
        public decimal? HGVm { get; set; }
        public decimal? MedelstamM3FubPN { get; set; }
        public decimal? StammarN { get; set; }
        public decimal? StammarNPHa { get; set; }
        public decimal? VolymM3Fub { get; set; }
        public decimal? VolymM3FubPHa { get; set; }
        public decimal? VolymM3Sk { get; set; }
        public decimal? VolymM3SkPHa { get; set; }
        public decimal? OvreHojdM { get; set; }
    }

    public class PrognosisWithAreasDTO
    {
        public string NotFoundCause { get; set; }
        public string TraktNr { get; set; }
        public decimal? AreaHa { get; set; }
        public decimal? TraktAreaHa { get; set; }
        /// <summary>
        /// These three percentages are nullable decimals with no range enforced by this type.
        /// </summary>
        public decimal? PercentageOfInGeometryCovered { get; set; }
        public decimal? PercentageOfCalculationAreasCovered { get; set; }
        public decimal? PercentageOfTraktCovered { get; set; }
        /// <summary>
        /// Has the same name and type as CalculationAreaKeys on PrognosisWithPopulationsRequestDTO,
        /// so the array can be copied across directly.
        /// </summary>
        public int[] CalculationAreaKeys { get; set; }
        public DateTime? EndDate { get; set; }
        public string MachineKey { get; set; }
        public int ObjectKey { get; set; }
        public string ContractNumber { get; set; }
    }

    public class PrognosisWithAreasRequestDTO
    {
        public string Wkt { get; set; }
    }

    public class PrognosisWithPopulationsDTO
    {
        public string NotFoundCause { get; set; }
        public decimal? AreaHa { get; set; }
        public decimal? PercentageOfInGeometryCovered { get; set; }
        public decimal? PercentageOfCalculationAreasCovered { get; set; }
        public DateTime? EndDate { get; set; }
        public PopulationDTO[] Populations { get; set; }
    }
    public class PrognosisWithPopulationsRequestDTO
    {
        /// <summary>
        /// The explicit parameterless constructor does nothing beyond the default, leaving strings
        /// and the array null and ObjectKey zero.
        /// </summary>
        public PrognosisWithPopulationsRequestDTO()
        {
        }
        public string TraktNr { get; set; }
        public string Wkt { get; set; }
        public int[] CalculationAreaKeys { get; set; }
        public string MachineKey { get; set; }
        public int ObjectKey { get; set; }
    }

    /// <summary>
    /// Reused by GallringReportArea here and by ThinningReportDTO and SubareaDTO in the Report
    /// namespace.
    /// </summary>
    public class SumDTO
    {
        public string NotFoundCause { get; set; }
        public decimal? AreaHa { get; set; }
        public decimal? AreaKvarHa { get; set; }
        public decimal? Gallringsstyrka { get; set; }
        public decimal? Gallringskvot { get; set; }
        public PopulationDTO[] Populations { get; set; }
    }
}
