namespace EvdaNix.StanForD
{
    /// <summary>
    /// Values are implicit and 0-based (Buyer 0 to Seller 6), so inserting a member shifts every
    /// later value.
    /// </summary>
    public enum Agency
    {
        Buyer,
        ForestOwner,
        LoggingContractor,
        LoggingOrganization,
        MachineOwner,
        Other,
        Seller
    }

    public enum BuckingPriorities
    {
        Low,
        Normal,
        High
    }

    public enum BuckingConditions
    {
        Always,
        Never,
        Only_on_butt_log,
        Never_on_butt_log
    }

    public enum LimitationActionEnum
    {
        NoAction,
        StopProduction,
        StopProductionAndSetZeroPrice,
        VetNotSupported
    }

    public enum DiameterMeasuringTypes
    {
        UnderBark, OnBark
    }

    /// <summary>
    /// Codes start at 1, so default(PriceTypes), which is 0, matches no member.
    /// </summary>
    public enum PriceTypes
    {
        m3to = 1,
        m3s = 2,
        log = 3,
        m3sNO = 4,
        m3tobutt = 5,
        m3toDE = 6,
        m3miDE = 7,
        m3smimi = 8,
        board_feet = 9,
        m3sm = 10,
        logNO = 11,
        m3sB =12,
        m3sEST = 13
    }

    /// <summary>
    /// Values are not contiguous (3 and 4 are unused), so a range check alone does not prove a
    /// value is defined.
    /// </summary>
    public enum ToleranceTypes
    {
        Currency = 1,
        Percent = 2,
        Permille = 5
    }

    /// <summary>
    /// Codes run from 1 to 17. Through 8, E0 and ET alternate: odd codes are E0 and even codes are
    /// ET.
    /// </summary>
    public enum TimeRegistrationType
    {
        PROCESSING_E0 = 1,
        PROCESSING_ET = 2,
        TERRAINTRAVEL_E0 = 3,
        TERRAINTRAVEL_ET = 4,
        OTHER_WORK_E0 = 5,
        OTHER_WORK_ET = 6,
        ROADING_E0 = 7,
        ROADING_ET = 8,
        REPAIR_TIME = 9,
        WAITING_FOR_REPAIR = 10,
        MAINTENANCE = 11,
        TRAILER = 12,
        DISTURBANCE = 13,
        MEAL_BREAK = 14,
        UNPRODUCTIVE_TERRAIN_WORK = 15,
        OTHER_UNUTILIZEDTIME = 16,
        OTHER_DOWNTIME = 17,
    }

    public enum VolumeTypes
    {
        CutLengthInCm,
        IntendedLength,
        CutLengthFallingDm,
        RoundedDownNearestMidDm
    }

    /// <summary>
    /// The codes the harvested production readers store in Log.ForcedCut for each cutting reason;
    /// Undefined is the Log default of -1 and Mmtigt (9) stands for any other reason.
    /// </summary>
    public enum ForcedCutTypeEnum
    {
        Undefined = -1,
        ButtlogGradeCut = 0,
        ToplogGradeCut = 1,
        ToplogDiaCut = 2,
        ToplogLengthCut = 3,
        LengthClass = 4,
        ToplogToleranceCut = 5,
        ToplogShortRestToleranceCut = 6,
        ToplogDeadCell = 7,
        Mmtigt = 9
    }

    /// <summary>
    /// Values of Assortment.DistributionType.
    /// </summary>
    public static class DistributionTypes
    {
        public const int std_actual = 1;
        public const int std_intended = 2;
    }

    /// <summary>
    /// Values of Assortment.FreeCutType: 1 manual free buck, 2 top log as free buck.
    /// </summary>
    public static class FreeBuckTypes
    {
        public const int Manual = 1;
        public const int Top_log = 2;
    }
}
