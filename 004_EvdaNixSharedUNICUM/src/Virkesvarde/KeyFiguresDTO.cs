/*
 * Groups per-species key figures at three levels: overall BySpecies, per operator, and per
 * contract number, where each contract splits again by species and by operator. The type names
 * repeat those of the Kontroll namespace with different members, so code using both must qualify
 * them.
 */
using EvdaNix.Shared.UNICUM.Utbytesprognos;

namespace EvdaNix.Shared.UNICUM.Virkesvarde
{
    public class ByContractNumberDTO
    {
        public string ContractNumber { get; set; }
        public BySpeciesDTO[] BySpecies { get; set; }
        public ByOperatorDTO[] ByOperator { get; set; }
    }
    
    public class ByOperatorDTO
    {
        public string LastName { get; set; }
        public string FirstName { get; set; }
        public int OperatorKey { get; set; }
        public BySpeciesDTO[] BySpecies { get; set; }
    }

    public class BySpeciesDTO
    {
        public string SpeciesName { get; set; }
        public string SpeciesUserId { get; set; }
        /// <summary>
        /// A plain integer; nothing in this type sorts entries by it.
        /// </summary>
        public int PresentationOrder { get; set; }
        public int NumberOfStems { get; set; }
        /// <summary>
        /// Counts and the main volumes are non-nullable, while the part and diameter figures are
        /// nullable, so an absent share is null rather than zero.
        /// </summary>
        public decimal AvgStemM3sob { get; set; }
        public decimal AvgStemM3sub { get; set; }
        public int NumberOfLogs { get; set; }
        public int NumberOfTimberLogs { get; set; }
        public decimal? TimberPartOfTotalVolume { get; set; }
        public decimal? PartManualCuts { get; set; }
        public decimal? PartManualCutsInTimberLogs { get; set; }
        public decimal? PartManualCutsInTimberRootLogs { get; set; }
        public decimal? PartDamageInTotalVolume { get; set; }
        public decimal? PartDamageInTimberVolume { get; set; }
        public decimal? PartDamageOnRootLogsInTimberVolume { get; set; }
        public decimal? TopDiameterLastCut { get; set; }
        public decimal? TopDiameterLastTimberCut { get; set; }
        public decimal M3SobVolume { get; set; }
        public decimal M3SubVolume { get; set; }
        /// <summary>
        /// This is a free string rather than an enum, so any value passes through unchecked.
        /// </summary>
        public string BarkFunctionCategory { get; set; }
    }

    public class KeyFiguresDTO
    {
        public BySpeciesDTO[] BySpecies { get; set; }
        public ByOperatorDTO[] ByOperator { get; set; }
        public ByContractNumberDTO[] ByContractNumber { get; set; }
    }
}
