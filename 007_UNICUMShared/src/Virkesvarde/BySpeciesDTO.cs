namespace UNICUM.Shared.Virkesvarde
{
    /// <summary>
    /// Class representing a set of species-related keyfigures,
    /// intended as a return value from webservice.
    /// </summary>
    public class BySpeciesDTO
    {
        /// <summary>
        /// Gets (or sets) the species name.
        /// </summary>
        public string SpeciesName { get; set; }

        /// <summary>
        /// Gets (or sets) the species UserId.
        /// </summary>
        public string SpeciesUserId { get; set; }

        /// <summary>
        /// Gets (or sets) the presentation order.
        /// </summary>
        public int PresentationOrder { get; set; }

        /// <summary>
        /// Gets (or sets) the number of stems.
        /// </summary>
        public int NumberOfStems { get; set; }

        /// <summary>
        /// Gets (or sets) the average stem volume with bark in cubic meters.
        /// </summary>
        public decimal AvgStemM3sob { get; set; }

        /// <summary>
        /// Gets (or sets) the average stem volume excluding bark in cubic meters.
        /// </summary>
        public decimal AvgStemM3sub { get; set; }

        /// <summary>
        /// Gets (or sets) the number of logs.
        /// </summary>
        public int NumberOfLogs { get; set; }

        /// <summary>
        /// Gets (or sets) the number of timber logs.
        /// </summary>
        public int NumberOfTimberLogs { get; set; }

        /// <summary>
        /// Gets (or sets) the timber part of total volume.
        /// </summary>
        public decimal? TimberPartOfTotalVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the part of manual cuts.
        /// </summary>
        public decimal? PartManualCuts { get; set; }

        /// <summary>
        /// Gets (or sets) the part of manual cuts in timber logs.
        /// </summary>
        public decimal? PartManualCutsInTimberLogs { get; set; }

        /// <summary>
        /// Gets (or sets) the part of manual cuts in timber root logs.
        /// </summary>
        public decimal? PartManualCutsInTimberRootLogs { get; set; }

        /// <summary>
        /// Gets (or sets) the part of damages of the total volume.
        /// </summary>
        public decimal? PartDamageInTotalVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the part of timber damages of timber volume.
        /// </summary>
        public decimal? PartDamageInTimberVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the part of timber damages of timber volume on root logs.
        /// </summary>
        public decimal? PartDamageOnRootLogsInTimberVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the top diameter of last cut.
        /// </summary>
        public decimal? TopDiameterLastCut { get; set; }

        /// <summary>
        /// Gets (or sets) the top diameter of last timber cut.
        /// </summary>
        public decimal? TopDiameterLastTimberCut { get; set; }

        /// <summary>
        /// Gets (or sets) the total stem volume with bark in cubic meters.
        /// </summary>
        public decimal M3SobVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the total stem volume excluding bark in cubic meters.
        /// </summary>
        public decimal M3SubVolume { get; set; }

        /// <summary>
        /// Gets (or sets) the BarkFunctionCategory.
        /// </summary>
        public string BarkFunctionCategory { get; set; }
    }
}
