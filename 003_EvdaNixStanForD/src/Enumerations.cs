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
        StopProductionAndSetZeroPrice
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
    /// Codes run from 1 to 14. Through 8, E0 and ET alternate: odd codes are E0 and even codes are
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
    }

    public enum VolumeTypes
    {
        CutLengthInCm,
        IntendedLength,
        CutLengthFallingDm,
        RoundedDownNearestMidDm
    }
}
