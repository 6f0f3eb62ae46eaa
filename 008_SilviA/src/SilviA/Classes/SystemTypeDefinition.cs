/*
 * Carries one machine system's capabilities as flat public read/write properties with no logic.
 * Bool members say whether a feature is handled, and nullable int members give counts. This lets
 * the XmlSerializer in SystemTypeFileHandler fill an instance element by element from a file. A
 * flag missing from the file stays false, and a missing limit stays null.
 */
namespace SilviA.Classes
{
    /// <summary>
    /// What one machine system (control system and version) can take from a price list: the
    /// features it handles and its limits. A limit that is not given is null (no limit known).
    /// Read from the XML files in the system type folder by SystemTypeFileHandler.
    /// </summary>
    public class SystemTypeDefinition
    {
        /// <summary>
        /// SystemTypeFileHandler copies this into MachineNamesList in file order, so two files with
        /// the same text give two equal entries, and a file without it gives a null entry.
        /// </summary>
        public string MachineApplicationNameAndVersion { get; set; }

        public bool HandlesAdaptiveDistribution { get; set; }

        public bool HandlesNearoptimalDistribution { get; set; }

        public bool HandlesRelativePiecesPromille { get; set; }

        public bool HandlesRelativeVolumePromille { get; set; }

        public bool HandlesPiecesInDiameterClass { get; set; }

        public bool HandlesVolumeInDiameterClass { get; set; }

        public bool HandlesAllowedDeviationTypeValue { get; set; }

        public bool HandlesAllowedDeviationTypePercent { get; set; }

        public bool HandlesAllowedDeviationTypePromille { get; set; }

        /// <summary>
        /// Limits are int? so that an absent element (null, no limit known) differs from a limit of
        /// 0. Nothing here checks that a limit is positive or that its matching Handles flag is
        /// true.
        /// </summary>
        public int? MaxNoSpecies { get; set; }

        public int? MaxAssortmentsPerSpecie { get; set; }

        public int? MaxGradesPerSpecie { get; set; }

        public int? MaxNoLengthClassesPerProduct { get; set; }

        public int? MaxNoDiameterClassesPerProduct { get; set; }

        public int? MaxNoLengthClassesPerSpecie { get; set; }

        public int? MaxNoDiameterClassesPerSpecie { get; set; }

        public bool HandlesAssortmentCodes { get; set; }

        public bool HandlesAssortmentIdentity { get; set; }

        public bool HandlesDestination { get; set; }

        public bool HandlesLengthOversize { get; set; }

        public bool HandlesDiameterOversize { get; set; }

        public bool HandlesColorMarking { get; set; }

        public int? MaxNoColors { get; set; }

        public bool HandlesStemtypes { get; set; }

        public int? MaxNoStemTypes { get; set; }

        public bool HandlesProductGroups { get; set; }

        public int? MaxNoProductGroups { get; set; }

        /// <summary>
        /// The two bark parameter flags are independent; both, one or neither may be true.
        /// </summary>
        public bool HandlesVMRBarkParameters { get; set; }

        public bool HandlesSkogforskBarkParameters { get; set; }

        public bool HandlesLimitations { get; set; }

        public bool HandlesLimitationMatrixSpecial { get; set; }

        public bool HandlesCutWindowLimits { get; set; }

        public bool HandlesMaxRootDiameter { get; set; }

        public bool HandlesBuckingConditions { get; set; }

        public bool HandlesPriority { get; set; }

        public bool HandlesFreecut { get; set; }

        public bool HandlesDistribution { get; set; }

        public bool HandlesDbhDiameters { get; set; }

        public int? MaxNoDbhDiameters { get; set; }

        public bool HandlesStartGrade { get; set; }

        public bool HandlesAutoGradeFunction1 { get; set; }

        public bool HandlesAutoGradeFunction2 { get; set; }
    }
}
