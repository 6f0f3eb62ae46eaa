/*
 * A plain data row with public settable properties and no change notification. The counts and
 * volume sums are filled in by other code, and so are the averages, shares and top-diameter texts
 * derived from them. Nothing here keeps one value in step with another. The volumes come mostly in
 * Sob, Sub and Pris sets. The shares and top diameters are kept as strings beside the integer
 * lists.
 */
using System.Collections.Generic;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Key figures of one species group of a harvested production: counts and volumes summed
    /// stem by stem and log by log, and the shares and averages derived from them as text.
    /// </summary>
    public class KeyFigureSummaryRow
    {
        public string SpeciesGroupId { get; set; }
        public string SpecieName { get; set; }
        /// <summary>
        /// An int, so rows can be ordered by it; an unset row has 0 and sorts with any others left
        /// at 0.
        /// </summary>
        public int SpeciesGroupPresentationOrder { get; set; }

        /// <summary>
        /// The counts start at 0 and the volumes at 0m. A species group with no stems or logs
        /// therefore shows zeros rather than blanks.
        /// </summary>
        public int NumberOfStems { get; set; }
        public int NumberOfTimberStems { get; set; }
        public int NumberOfLogs { get; set; }
        public int NumberOfTimberLogs { get; set; }
        public int NumberOfRootTimberLogs { get; set; }
        public int NumberOfWoodFaultLogs { get; set; }
        public int NumberOfWoodFaultRootLogs { get; set; }
        public int NumberOfManualCuts { get; set; }
        public int NumberOfManualCutsOnTimber { get; set; }
        public int NumberOfManualCutsOnRootTimber { get; set; }

        public decimal VolumeSob { get; set; }
        public decimal VolumeSub { get; set; }
        /// <summary>
        /// VolumePristyp and the ...Pris totals form a third volume kind beside the Sob and Sub
        /// ones. They are filled independently of those.
        /// </summary>
        public decimal VolumePristyp { get; set; }
        public decimal TotalTimberProductVolumeSob { get; set; }
        public decimal TotalTimberProductVolumeSub { get; set; }
        public decimal TotalTimberVolumeWfSob { get; set; }
        public decimal TotalTimberVolumeWfSub { get; set; }
        public decimal TotalTimberVolumeWfPris { get; set; }
        public decimal TotalRootTimberVolumeWfSob { get; set; }
        public decimal TotalRootTimberVolumeWfSub { get; set; }
        public decimal TotalRootTimberVolumeWfPris { get; set; }
        public decimal TotalWoodFaultVolumeSob { get; set; }
        public decimal TotalWoodFaultVolumeSub { get; set; }
        public decimal TotalWoodFaultVolumePris { get; set; }
        public decimal TotalWoodFaultTimberRootVolumeSob { get; set; }
        public decimal TotalWoodFaultTimberRootVolumeSub { get; set; }
        public decimal TotalWoodFaultTimberRootVolumePris { get; set; }

        /// <summary>
        /// These lists have no initializer, so they stay null until a filler assigns them. Calling
        /// Add on either before that throws.
        /// </summary>
        public List<int> TopDiameterLastCut { get; set; }
        public List<int> TopDiameterLastTimberCut { get; set; }

        /// <summary>
        /// The averages stay decimals, while the shares below are text. Only the averages can be
        /// compared or summed without parsing.
        /// </summary>
        public decimal AverageStemVolumeSob { get; set; }
        public decimal AverageStemVolumeSub { get; set; }
        /// <summary>
        /// The shares and the top-diameter figures are strings. Code that reads them back as
        /// numbers must parse them and cope with whatever text the filler wrote.
        /// </summary>
        public string TimberPartOfTotalVolume { get; set; }
        public string PartManualCuts { get; set; }
        public string PartManualCutsInTimberLogs { get; set; }
        public string PartManualCutsInTimberRootLogs { get; set; }
        public string PartDamageInTotalVolume { get; set; }
        public string PartDamageInTimberVolume { get; set; }
        public string PartDamageOnRootLogsInTimberVolume { get; set; }
        public string TopDiameterAtLastCut { get; set; }
        public string TopDiameterAtLastTimberCut { get; set; }
    }
}
