/*
 * Holds the keys used to look up texts in LanguageIndexMom as compile-time string constants, so
 * callers name a text through a member instead of typing the string. Each value is exactly its
 * member's own name, and the members are kept in ordinal order with NotSet first. Because they are
 * const, the values are fixed at compile time and can serve as case labels in a switch.
 */
namespace SilviA.Properties
{
    /// <summary>
    /// Names of the texts in LanguageIndexMom.
    /// </summary>
    internal static class StanForD_Language
    {
        /// <summary>
        /// Nested so that a key reads as StanForD_Language.Id plus the member name; the class holds
        /// only public constants, 82 of them, and nothing else.
        /// </summary>
        internal static class Id
        {
            /// <summary>
            /// The one key without the Text prefix; every key below begins with it.
            /// </summary>
            public const string NotSet = "NotSet";
            /// <summary>
            /// Changing a value changes the key looked up for every caller that uses this member,
            /// while renaming the member leaves the key as it was.
            /// </summary>
            public const string TextAirIsLostAndHoseIsLeaking = "TextAirIsLostAndHoseIsLeaking";
            public const string TextBatteryRangeProblems = "TextBatteryRangeProblems";
            /// <summary>
            /// Short part keys such as this one, TextHeadRotator, TextTilt and TextWrist sit beside
            /// longer keys about the same part; each is a separate key with its own text.
            /// </summary>
            public const string TextBoom = "TextBoom";
            public const string TextCabinElectricalProblem = "TextCabinElectricalProblem";
            public const string TextControlSwitchForBump = "TextControlSwitchForBump";
            public const string TextControlSwitchForTilt = "TextControlSwitchForTilt";
            public const string TextControlSwitchForWrist = "TextControlSwitchForWrist";
            /// <summary>
            /// TextCoolingSystem and TextProblemWithCoolingSystem are two separate keys, as are
            /// TextHydraulicsProblem and TextProblemHydraulics; a lookup gets only the text of the
            /// exact key given.
            /// </summary>
            public const string TextCoolingSystem = "TextCoolingSystem";
            public const string TextCrossCut = "TextCrossCut";
            public const string TextDamagedWiring = "TextDamagedWiring";
            public const string TextDelimbing = "TextDelimbing";
            public const string TextDrivelineProblem = "TextDrivelineProblem";
            public const string TextElectricalProblem = "TextElectricalProblem";
            public const string TextElectricalProblemCabFan = "TextElectricalProblemCabFan";
            public const string TextEquipmentProblem = "TextEquipmentProblem";
            public const string TextGreasing = "TextGreasing";
            public const string TextHeadRotator = "TextHeadRotator";
            public const string TextHydraulicsFailureWithWrist = "TextHydraulicsFailureWithWrist";
            /// <summary>
            /// Three hydraulics keys with close wording (this one, TextOtherHydraulicsProblem and
            /// TextProblemHydraulics) each map to their own entry.
            /// </summary>
            public const string TextHydraulicsProblem = "TextHydraulicsProblem";
            public const string TextHydraulicsProblemWithBump = "TextHydraulicsProblemWithBump";
            public const string TextHydraulicsProblemWithTilt = "TextHydraulicsProblemWithTilt";
            /// <summary>
            /// TextInLoad and TextProblemInLoad differ only by the Problem part of the name and are
            /// separate keys.
            /// </summary>
            public const string TextInLoad = "TextInLoad";
            public const string TextLeakOfHydraulicOilOrLeakingHoses = "TextLeakOfHydraulicOilOrLeakingHoses";
            public const string TextLogRotator = "TextLogRotator";
            public const string TextMechanicalProblem = "TextMechanicalProblem";
            public const string TextMechanicalProblemWithBoom = "TextMechanicalProblemWithBoom";
            public const string TextMissingFuses = "TextMissingFuses";
            public const string TextOfInsertSawBlades = "TextOfInsertSawBlades";
            public const string TextOilOrFuelExchange = "TextOilOrFuelExchange";
            public const string TextOperator = "TextOperator";
            /// <summary>
            /// TextOther, TextOtherProblem and the other Other keys are distinct; ordinal order
            /// puts the bare TextOther before its longer variants.
            /// </summary>
            public const string TextOther = "TextOther";
            public const string TextOtherElectricalProblem = "TextOtherElectricalProblem";
            public const string TextOtherHydraulicsProblem = "TextOtherHydraulicsProblem";
            public const string TextOtherProblem = "TextOtherProblem";
            public const string TextPartsExchange = "TextPartsExchange";
            /// <summary>
            /// The TextProblem keys without With sort ahead of the TextProblemWith run because
            /// their next letters all come before W.
            /// </summary>
            public const string TextProblemBoomLoadLock = "TextProblemBoomLoadLock";
            public const string TextProblemCompressor = "TextProblemCompressor";
            public const string TextProblemHydraulics = "TextProblemHydraulics";
            public const string TextProblemInLoad = "TextProblemInLoad";
            public const string TextProblemValveInCrane = "TextProblemValveInCrane";
            public const string TextProblemValves = "TextProblemValves";
            public const string TextProblemVithMaximumPressureReliefValve = "TextProblemVithMaximumPressureReliefValve";
            /// <summary>
            /// The TextProblemWith keys run from here to TextProblemWithUpperstructure in ordinal
            /// order; a new one goes in its sorted place within this run.
            /// </summary>
            public const string TextProblemWithAccumulators = "TextProblemWithAccumulators";
            public const string TextProblemWithAirCon = "TextProblemWithAirCon";
            public const string TextProblemWithBoomController = "TextProblemWithBoomController";
            public const string TextProblemWithChains = "TextProblemWithChains";
            public const string TextProblemWithCoolingSystem = "TextProblemWithCoolingSystem";
            public const string TextProblemWithCoupler = "TextProblemWithCoupler";
            public const string TextProblemWithElectricalSystem = "TextProblemWithElectricalSystem";
            public const string TextProblemWithEngineAndTransmission = "TextProblemWithEngineAndTransmission";
            public const string TextProblemWithEngineSpeedControlSystem = "TextProblemWithEngineSpeedControlSystem";
            public const string TextProblemWithFeeders = "TextProblemWithFeeders";
            public const string TextProblemWithFilterOrCoolingHotAndPumpInFuelSystem = "TextProblemWithFilterOrCoolingHotAndPumpInFuelSystem";
            public const string TextProblemWithFolding = "TextProblemWithFolding";
            public const string TextProblemWithGripTip = "TextProblemWithGripTip";
            public const string TextProblemWithGuardRailExteriorOrWindshieldWipers = "TextProblemWithGuardRailExteriorOrWindshieldWipers";
            public const string TextProblemWithHeadBase = "TextProblemWithHeadBase";
            public const string TextProblemWithHeadLights = "TextProblemWithHeadLights";
            public const string TextProblemWithHeadRotator = "TextProblemWithHeadRotator";
            public const string TextProblemWithHeadTiltconr = "TextProblemWithHeadTiltconr";
            public const string TextProblemWithHydraulicCoolingSystem = "TextProblemWithHydraulicCoolingSystem";
            public const string TextProblemWithHydraulicMotorAndDrive = "TextProblemWithHydraulicMotorAndDrive";
            public const string TextProblemWithHydraulicOilPump = "TextProblemWithHydraulicOilPump";
            public const string TextProblemWithJ1939WiringEg = "TextProblemWithJ1939WiringEg";
            public const string TextProblemWithMultichop = "TextProblemWithMultichop";
            public const string TextProblemWithMultipleSawOpenSystem = "TextProblemWithMultipleSawOpenSystem";
            public const string TextProblemWithOtherControlSwitches = "TextProblemWithOtherControlSwitches";
            public const string TextProblemWithRadio = "TextProblemWithRadio";
            public const string TextProblemWithRotator = "TextProblemWithRotator";
            public const string TextProblemWithStarterBatteryOrAlternator = "TextProblemWithStarterBatteryOrAlternator";
            public const string TextProblemWithSteeringBrakesTractionWheelHub = "TextProblemWithSteeringBrakesTractionWheelHub";
            public const string TextProblemWithTopknifeFellinghead = "TextProblemWithTopknifeFellinghead";
            public const string TextProblemWithUpperstructure = "TextProblemWithUpperstructure";
            /// <summary>
            /// TextSensorProblem and TextSoftwareProblem end in Problem instead of starting with
            /// it, so they sort under S, not within the TextProblem run.
            /// </summary>
            public const string TextSensorProblem = "TextSensorProblem";
            public const string TextSoftwareProblem = "TextSoftwareProblem";
            public const string TextStateOfTime = "TextStateOfTime";
            public const string TextTilt = "TextTilt";
            public const string TextTiressLost = "TextTiressLost";
            public const string TextUnproductiveTerrainWork = "TextUnproductiveTerrainWork";
            public const string TextWaitingForRepair = "TextWaitingForRepair";
            /// <summary>
            /// Last key in ordinal order; a key added after it must still sort after TextWrist to
            /// keep the order.
            /// </summary>
            public const string TextWrist = "TextWrist";
        }
    }
}
