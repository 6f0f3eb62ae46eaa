/*
 * Converts values between pairs of enums through extension methods that are all named To. For each
 * category, one method turns the I-prefixed enum into the plain one and a second method turns it
 * back. Each mapping is a switch on the source member that returns the target member with the same
 * name, except the bark-function conversion, which merges several source members and reads a
 * second argument. These methods read no fields of the class, so they can be called in any order.
 * Unmatched values throw NotSupportedException with a message from EnumHelper.GetTypeAndNameOf,
 * except in the bark conversion from the I-prefixed type, which returns None instead.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public static partial class Transform
    {
        #region BarkFunctionCategoryType V3.1 V3.2

        /// <summary>
        /// Resolves the plain bark category from an I-prefixed category plus the function item it
        /// describes. The item is read only when the category is Consolidated, so for every other
        /// category its value, even null, has no effect on the result. This is the only To overload
        /// here that takes a second argument, so a call such as category.To(item) reaches it and
        /// category.To() does not.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item)
        {
            switch (x)
            {
                // Consolidated has no fixed target. The result comes from the item's data, so this
                // single source member can produce three different outputs:
                // Skogforsk2004Norwayspruce, SwedishZacco or None.
                case IBarkFunctionCategoryType.Consolidated:

                    // The type pattern is false for null and for any item that is not an
                    // IConsolidatedFunctionType. Such items skip both checks and reach the None
                    // return below, so a wrong or missing item never raises an exception here.
                    if (item is IConsolidatedFunctionType c)
                    {
                        // The IsSkogforsk2004Norwayspruce check runs first, and IsSwedishZacco is
                        // called only when it fails. An item that passes both checks is therefore
                        // reported as Skogforsk2004Norwayspruce. For example, a consolidated item
                        // that passes only the Zacco check returns SwedishZacco. One that passes
                        // neither leaves the if and returns None.
                        if (StanForD2010.Transform.IsSkogforsk2004Norwayspruce(c)) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        else if (StanForD2010.Transform.IsSwedishZacco(c)) return BarkFunctionCategoryType.SwedishZacco;
                    }

                    // no trash in - no trash out
                    return BarkFunctionCategoryType.None;
                // The matrix and latitude members map to targets with other names. A round trip
                // through both methods therefore lands on the target's name. For example,
                // MatrixDiameter becomes German here, and the reverse method turns that into
                // IBarkFunctionCategoryType.German, not MatrixDiameter.
                case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.MatrixDistanceDBH: return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                // Unlike the other conversions here, an unlisted member returns None instead of
                // throwing. This covers IBarkFunctionCategoryType.None and also the I-prefixed
                // German, SwedishZacco and other members that the reverse method produces.
                // Converting IBarkFunctionCategoryType.German with this method therefore yields
                // None, not German.
                default: return BarkFunctionCategoryType.None;
            }
        }

        /// <summary>
        /// Maps the six plain bark categories one-to-one onto I-prefixed members of the same name.
        /// No case returns Consolidated, MatrixDiameter, MatrixDistanceDBH or NonLinearLatitude.
        /// For example, an I-prefixed Consolidated value with a Zacco item becomes SwedishZacco,
        /// and converting back gives IBarkFunctionCategoryType.SwedishZacco.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x)
        {
            switch (x)
            {
                // None is matched explicitly, so the None that the forward method returns for
                // unrecognised input converts back without an exception.
                case BarkFunctionCategoryType.None: return IBarkFunctionCategoryType.None;
                case BarkFunctionCategoryType.SwedishZacco: return IBarkFunctionCategoryType.SwedishZacco;
                case BarkFunctionCategoryType.German: return IBarkFunctionCategoryType.German;
                case BarkFunctionCategoryType.GermanDistanceBased: return IBarkFunctionCategoryType.GermanDistanceBased;
                case BarkFunctionCategoryType.Skogforsk2004Scotspine: return IBarkFunctionCategoryType.Skogforsk2004Scotspine;
                case BarkFunctionCategoryType.Skogforsk2004Norwayspruce: return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                // Any other value, such as an integer cast to the enum that matches no named case,
                // throws NotSupportedException. The exception message is whatever
                // EnumHelper.GetTypeAndNameOf returns for x. The forward method returns None in
                // the matching situation.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion BarkFunctionCategoryType
        #region BioEnergyAdaptionType V3.2

        /// <summary>
        /// Converts each of the three I-prefixed bio-energy members to the plain member with the
        /// same name. The switch matches members by name, not by number, so the two enums may
        /// declare their members in a different order or with different underlying values and the
        /// mapping still holds.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x)
        {
            switch (x)
            {
                case IBioEnergyAdaptionType.Loggingresidues: return BioEnergyAdaptionType.Loggingresidues;
                case IBioEnergyAdaptionType.Stumps: return BioEnergyAdaptionType.Stumps;
                case IBioEnergyAdaptionType.Loggingresiduesandstumps: return BioEnergyAdaptionType.Loggingresiduesandstumps;
                // A member added to IBioEnergyAdaptionType without a case here reaches this
                // default and throws. A new member therefore needs a case in this method and in
                // its reverse.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the method above. For each of the three members, converting and converting back
        /// returns the starting value on either side, because both switches pair the same names.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x)
        {
            switch (x)
            {
                case BioEnergyAdaptionType.Loggingresidues: return IBioEnergyAdaptionType.Loggingresidues;
                case BioEnergyAdaptionType.Stumps: return IBioEnergyAdaptionType.Stumps;
                case BioEnergyAdaptionType.Loggingresiduesandstumps: return IBioEnergyAdaptionType.Loggingresiduesandstumps;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion BioEnergyAdaptionType

        #region BoomPositioningCategoryType V3.1 V3.2

        /// <summary>
        /// Boom positioning has two members, Felling and Lastlogcut, and both pass through by name.
        /// Every other value throws, so only these two named members can be converted.
        /// </summary>
        public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x)
        {
            switch (x)
            {
                case IBoomPositioningCategoryType.Felling: return BoomPositioningCategoryType.Felling;
                case IBoomPositioningCategoryType.Lastlogcut: return BoomPositioningCategoryType.Lastlogcut;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the boom mapping. Felling and Lastlogcut are its only accepted inputs, and
        /// anything else throws NotSupportedException.
        /// </summary>
        public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x)
        {
            switch (x)
            {
                case BoomPositioningCategoryType.Felling: return IBoomPositioningCategoryType.Felling;
                case BoomPositioningCategoryType.Lastlogcut: return IBoomPositioningCategoryType.Lastlogcut;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion BoomPositioningCategoryType V3.1 V3.2
        #region BuckingCriteriaType V3.1 V3.2

        /// <summary>
        /// Bucking criteria have four members: Nolimit and three restricting members. Each maps to
        /// the plain member with the identical name. Every case names a member of both enums, so
        /// removing or renaming a member in either enum stops this file from compiling, instead of
        /// failing silently at run time.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x)
        {
            switch (x)
            {
                case IBuckingCriteriaType.Nolimit: return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually: return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                // This case maps the longest member name in the group. It translates only the enum
                // tag, and no rule about how a log may be bucked is checked or enforced here.
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the bucking mapping over the same four names. A value outside them throws
        /// NotSupportedException rather than being passed through as its raw number.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x)
        {
            switch (x)
            {
                case BuckingCriteriaType.Nolimit: return IBuckingCriteriaType.Nolimit;
                case BuckingCriteriaType.Forbiddentobuckthelogevenmanually: return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion BuckingCriteriaType
        #region ButtEndProfileExtrapolationMethodType V3.1 V3.2

        /// <summary>
        /// The butt-end extrapolation method has three separate members: ExtrapolationFunction,
        /// ExtrapolationTable and Both. The switch compares whole values, so Both matches only as
        /// its own member and no flag bits are tested.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable: return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case IButtEndProfileExtrapolationMethodType.Both: return ButtEndProfileExtrapolationMethodType.Both;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the butt-end mapping with the same three members, so a round trip in either
        /// direction returns the original member.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable: return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case ButtEndProfileExtrapolationMethodType.Both: return IButtEndProfileExtrapolationMethodType.Both;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion ButtEndProfileExtrapolationMethodType
        #region CalibrationReasonType V3.1 V3.2

        /// <summary>
        /// Calibration reasons have three members that map by name. Otherreason is an ordinary
        /// case, not a fallback, so unlisted values throw rather than becoming Otherreason.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x)
        {
            switch (x)
            {
                case ICalibrationReasonType.Repairofmeasurementsystem: return CalibrationReasonType.Repairofmeasurementsystem;
                case ICalibrationReasonType.Changeinweatherconditions: return CalibrationReasonType.Changeinweatherconditions;
                case ICalibrationReasonType.Otherreason: return CalibrationReasonType.Otherreason;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the calibration mapping with the same three members. Anything else throws the
        /// same exception as the forward method.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x)
        {
            switch (x)
            {
                case CalibrationReasonType.Repairofmeasurementsystem: return ICalibrationReasonType.Repairofmeasurementsystem;
                case CalibrationReasonType.Changeinweatherconditions: return ICalibrationReasonType.Changeinweatherconditions;
                case CalibrationReasonType.Otherreason: return ICalibrationReasonType.Otherreason;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CalibrationReasonType
        #region CarrierAirRepairReasonCodeType V3.1 V3.2

        /// <summary>
        /// Air repair codes have six members, from Notdefined to Miscellaneous, each mapped to its
        /// namesake. Notdefined is a normal case, so it converts to Notdefined and does not throw.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierAirRepairReasonCodeType.Notdefined: return CarrierAirRepairReasonCodeType.Notdefined;
                case ICarrierAirRepairReasonCodeType.Compressor: return CarrierAirRepairReasonCodeType.Compressor;
                case ICarrierAirRepairReasonCodeType.Valves: return CarrierAirRepairReasonCodeType.Valves;
                case ICarrierAirRepairReasonCodeType.Pipes: return CarrierAirRepairReasonCodeType.Pipes;
                case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case ICarrierAirRepairReasonCodeType.Miscellaneous: return CarrierAirRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the air repair mapping over the same six members. Every method in this file is
        /// named To, so the compiler chooses this one from the receiver's enum type, and a value of
        /// another repair enum cannot reach it.
        /// </summary>
        public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierAirRepairReasonCodeType.Notdefined: return ICarrierAirRepairReasonCodeType.Notdefined;
                case CarrierAirRepairReasonCodeType.Compressor: return ICarrierAirRepairReasonCodeType.Compressor;
                case CarrierAirRepairReasonCodeType.Valves: return ICarrierAirRepairReasonCodeType.Valves;
                case CarrierAirRepairReasonCodeType.Pipes: return ICarrierAirRepairReasonCodeType.Pipes;
                case CarrierAirRepairReasonCodeType.Antifreezecoolantequipment: return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
                case CarrierAirRepairReasonCodeType.Miscellaneous: return ICarrierAirRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CarrierAirRepairReasonCodeType
        #region CarrierElectricalRepairReasonCodeType V3.1 V3.2

        /// <summary>
        /// Electrical repair codes have twelve members, from Notdefined to Fireextinguisher, each
        /// mapped by name. Unlike the air, hydraulics and mechanical repair codes, this switch has
        /// no Miscellaneous case, so a value outside the twelve throws.
        /// </summary>
        public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierElectricalRepairReasonCodeType.Notdefined: return CarrierElectricalRepairReasonCodeType.Notdefined;
                case ICarrierElectricalRepairReasonCodeType.Alternator: return CarrierElectricalRepairReasonCodeType.Alternator;
                case ICarrierElectricalRepairReasonCodeType.Starter: return CarrierElectricalRepairReasonCodeType.Starter;
                case ICarrierElectricalRepairReasonCodeType.Harnesses: return CarrierElectricalRepairReasonCodeType.Harnesses;
                case ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox: return CarrierElectricalRepairReasonCodeType.Electricalconnectionbox;
                case ICarrierElectricalRepairReasonCodeType.Instruments: return CarrierElectricalRepairReasonCodeType.Instruments;
                case ICarrierElectricalRepairReasonCodeType.Workinglights: return CarrierElectricalRepairReasonCodeType.Workinglights;
                case ICarrierElectricalRepairReasonCodeType.Controls: return CarrierElectricalRepairReasonCodeType.Controls;
                case ICarrierElectricalRepairReasonCodeType.Sensors: return CarrierElectricalRepairReasonCodeType.Sensors;
                case ICarrierElectricalRepairReasonCodeType.Chairequipment: return CarrierElectricalRepairReasonCodeType.Chairequipment;
                case ICarrierElectricalRepairReasonCodeType.Communicationequipment: return CarrierElectricalRepairReasonCodeType.Communicationequipment;
                case ICarrierElectricalRepairReasonCodeType.Fireextinguisher: return CarrierElectricalRepairReasonCodeType.Fireextinguisher;
                // Reached only by values that match none of the twelve named cases above.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the electrical mapping. Its twelve cases must match the forward method, or a
        /// value could convert in one direction and throw on the way back.
        /// </summary>
        public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierElectricalRepairReasonCodeType.Notdefined: return ICarrierElectricalRepairReasonCodeType.Notdefined;
                case CarrierElectricalRepairReasonCodeType.Alternator: return ICarrierElectricalRepairReasonCodeType.Alternator;
                case CarrierElectricalRepairReasonCodeType.Starter: return ICarrierElectricalRepairReasonCodeType.Starter;
                case CarrierElectricalRepairReasonCodeType.Harnesses: return ICarrierElectricalRepairReasonCodeType.Harnesses;
                case CarrierElectricalRepairReasonCodeType.Electricalconnectionbox: return ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox;
                case CarrierElectricalRepairReasonCodeType.Instruments: return ICarrierElectricalRepairReasonCodeType.Instruments;
                case CarrierElectricalRepairReasonCodeType.Workinglights: return ICarrierElectricalRepairReasonCodeType.Workinglights;
                case CarrierElectricalRepairReasonCodeType.Controls: return ICarrierElectricalRepairReasonCodeType.Controls;
                case CarrierElectricalRepairReasonCodeType.Sensors: return ICarrierElectricalRepairReasonCodeType.Sensors;
                case CarrierElectricalRepairReasonCodeType.Chairequipment: return ICarrierElectricalRepairReasonCodeType.Chairequipment;
                case CarrierElectricalRepairReasonCodeType.Communicationequipment: return ICarrierElectricalRepairReasonCodeType.Communicationequipment;
                case CarrierElectricalRepairReasonCodeType.Fireextinguisher: return ICarrierElectricalRepairReasonCodeType.Fireextinguisher;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CarrierElectricalRepairReasonCodeType
        #region CarrierHydraulicsRepairReasonCodeType V3.1 V3.2

        /// <summary>
        /// Hydraulics repair codes have nine members, mapped by name. Valves, Controls, Notdefined
        /// and Miscellaneous also appear in other repair enums, but those are separate types. This
        /// pair therefore handles only CarrierHydraulicsRepairReasonCodeType values and their
        /// I-prefixed counterparts.
        /// </summary>
        public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierHydraulicsRepairReasonCodeType.Notdefined: return CarrierHydraulicsRepairReasonCodeType.Notdefined;
                case ICarrierHydraulicsRepairReasonCodeType.Pump: return CarrierHydraulicsRepairReasonCodeType.Pump;
                case ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case ICarrierHydraulicsRepairReasonCodeType.Hosepipe: return CarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case ICarrierHydraulicsRepairReasonCodeType.Valves: return CarrierHydraulicsRepairReasonCodeType.Valves;
                case ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case ICarrierHydraulicsRepairReasonCodeType.Controls: return CarrierHydraulicsRepairReasonCodeType.Controls;
                case ICarrierHydraulicsRepairReasonCodeType.Filter: return CarrierHydraulicsRepairReasonCodeType.Filter;
                case ICarrierHydraulicsRepairReasonCodeType.Miscellaneous: return CarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the hydraulics mapping over the same nine members, so converting a member there
        /// and back returns it unchanged.
        /// </summary>
        public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierHydraulicsRepairReasonCodeType.Notdefined: return ICarrierHydraulicsRepairReasonCodeType.Notdefined;
                case CarrierHydraulicsRepairReasonCodeType.Pump: return ICarrierHydraulicsRepairReasonCodeType.Pump;
                case CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor: return ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;
                case CarrierHydraulicsRepairReasonCodeType.Hosepipe: return ICarrierHydraulicsRepairReasonCodeType.Hosepipe;
                case CarrierHydraulicsRepairReasonCodeType.Valves: return ICarrierHydraulicsRepairReasonCodeType.Valves;
                case CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders: return ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;
                case CarrierHydraulicsRepairReasonCodeType.Controls: return ICarrierHydraulicsRepairReasonCodeType.Controls;
                case CarrierHydraulicsRepairReasonCodeType.Filter: return ICarrierHydraulicsRepairReasonCodeType.Filter;
                case CarrierHydraulicsRepairReasonCodeType.Miscellaneous: return ICarrierHydraulicsRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CarrierHydraulicsRepairReasonCodeType
        #region CarrierMechanicalRepairReasonCodeType V3.1 V3.2

        /// <summary>
        /// Mechanical repair codes are the largest set in this group, with fifteen members from
        /// Notdefined to Miscellaneous, each mapped to its namesake. Fireextinguisher also appears
        /// among the electrical codes, but a mechanical value always converts within the mechanical
        /// enums and never into the electrical type.
        /// </summary>
        public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierMechanicalRepairReasonCodeType.Notdefined: return CarrierMechanicalRepairReasonCodeType.Notdefined;
                case ICarrierMechanicalRepairReasonCodeType.Frame: return CarrierMechanicalRepairReasonCodeType.Frame;
                case ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint: return CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;
                case ICarrierMechanicalRepairReasonCodeType.Frontaxle: return CarrierMechanicalRepairReasonCodeType.Frontaxle;
                case ICarrierMechanicalRepairReasonCodeType.Rearaxle: return CarrierMechanicalRepairReasonCodeType.Rearaxle;
                case ICarrierMechanicalRepairReasonCodeType.Bogies: return CarrierMechanicalRepairReasonCodeType.Bogies;
                case ICarrierMechanicalRepairReasonCodeType.Tracksandchains: return CarrierMechanicalRepairReasonCodeType.Tracksandchains;
                case ICarrierMechanicalRepairReasonCodeType.Brakesystem: return CarrierMechanicalRepairReasonCodeType.Brakesystem;
                case ICarrierMechanicalRepairReasonCodeType.Dieselengine: return CarrierMechanicalRepairReasonCodeType.Dieselengine;
                case ICarrierMechanicalRepairReasonCodeType.Gearbox: return CarrierMechanicalRepairReasonCodeType.Gearbox;
                case ICarrierMechanicalRepairReasonCodeType.Fuelsystem: return CarrierMechanicalRepairReasonCodeType.Fuelsystem;
                case ICarrierMechanicalRepairReasonCodeType.Cab: return CarrierMechanicalRepairReasonCodeType.Cab;
                case ICarrierMechanicalRepairReasonCodeType.Seat: return CarrierMechanicalRepairReasonCodeType.Seat;
                case ICarrierMechanicalRepairReasonCodeType.Fireextinguisher: return CarrierMechanicalRepairReasonCodeType.Fireextinguisher;
                case ICarrierMechanicalRepairReasonCodeType.Miscellaneous: return CarrierMechanicalRepairReasonCodeType.Miscellaneous;
                // Reached by any value outside the fifteen cases. The exception message comes from
                // EnumHelper.GetTypeAndNameOf, as elsewhere here.
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the mechanical mapping. It lists the same fifteen members in the same order,
        /// which makes it easy to check against the forward method, though the order has no effect
        /// on the result.
        /// </summary>
        public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierMechanicalRepairReasonCodeType.Notdefined: return ICarrierMechanicalRepairReasonCodeType.Notdefined;
                case CarrierMechanicalRepairReasonCodeType.Frame: return ICarrierMechanicalRepairReasonCodeType.Frame;
                case CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint: return ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;
                case CarrierMechanicalRepairReasonCodeType.Frontaxle: return ICarrierMechanicalRepairReasonCodeType.Frontaxle;
                case CarrierMechanicalRepairReasonCodeType.Rearaxle: return ICarrierMechanicalRepairReasonCodeType.Rearaxle;
                case CarrierMechanicalRepairReasonCodeType.Bogies: return ICarrierMechanicalRepairReasonCodeType.Bogies;
                case CarrierMechanicalRepairReasonCodeType.Tracksandchains: return ICarrierMechanicalRepairReasonCodeType.Tracksandchains;
                case CarrierMechanicalRepairReasonCodeType.Brakesystem: return ICarrierMechanicalRepairReasonCodeType.Brakesystem;
                case CarrierMechanicalRepairReasonCodeType.Dieselengine: return ICarrierMechanicalRepairReasonCodeType.Dieselengine;
                case CarrierMechanicalRepairReasonCodeType.Gearbox: return ICarrierMechanicalRepairReasonCodeType.Gearbox;
                case CarrierMechanicalRepairReasonCodeType.Fuelsystem: return ICarrierMechanicalRepairReasonCodeType.Fuelsystem;
                case CarrierMechanicalRepairReasonCodeType.Cab: return ICarrierMechanicalRepairReasonCodeType.Cab;
                case CarrierMechanicalRepairReasonCodeType.Seat: return ICarrierMechanicalRepairReasonCodeType.Seat;
                case CarrierMechanicalRepairReasonCodeType.Fireextinguisher: return ICarrierMechanicalRepairReasonCodeType.Fireextinguisher;
                case CarrierMechanicalRepairReasonCodeType.Miscellaneous: return ICarrierMechanicalRepairReasonCodeType.Miscellaneous;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CarrierMechanicalRepairReasonCodeType
        #region CompressionCategoryType V3.1 V3.2

        /// <summary>
        /// The compression category has two members. Notdefined is a named member and converts
        /// normally, so only values other than ZIPDEFLATE and Notdefined throw.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x)
        {
            switch (x)
            {
                case ICompressionCategoryType.ZIPDEFLATE: return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined: return CompressionCategoryType.Notdefined;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the compression mapping. ZIPDEFLATE is translated only as an enum tag, and no
        /// data is compressed or decompressed here.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x)
        {
            switch (x)
            {
                case CompressionCategoryType.ZIPDEFLATE: return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined: return ICompressionCategoryType.Notdefined;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CompressionCategoryType
        #region ControlLogDiameterCategoryType V3.2

        /// <summary>
        /// The control-log diameter category has two members, ub and ob. Both map by their exact
        /// lowercase names, and every other value throws.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case IControlLogDiameterCategoryType.ub: return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob: return ControlLogDiameterCategoryType.ob;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the ub and ob mapping, and any other value throws.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case ControlLogDiameterCategoryType.ub: return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob: return IControlLogDiameterCategoryType.ob;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion ControlLogDiameterCategoryType
        #region CuttingReasonType V3.1 V3.2

        /// <summary>
        /// Cutting reasons have ten members, from Automatic to Othermanual, each mapped to its
        /// namesake. Automatic is simply the first case and is never used as a default, so unknown
        /// values throw instead of being treated as Automatic.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x)
        {
            switch (x)
            {
                case ICuttingReasonType.Automatic: return CuttingReasonType.Automatic;
                case ICuttingReasonType.Decay: return CuttingReasonType.Decay;
                case ICuttingReasonType.Damage: return CuttingReasonType.Damage;
                case ICuttingReasonType.Crook: return CuttingReasonType.Crook;
                case ICuttingReasonType.Sweep: return CuttingReasonType.Sweep;
                case ICuttingReasonType.Gradebreak: return CuttingReasonType.Gradebreak;
                case ICuttingReasonType.Pulpwoodgrade: return CuttingReasonType.Pulpwoodgrade;
                case ICuttingReasonType.Topbreak: return CuttingReasonType.Topbreak;
                case ICuttingReasonType.Spinning: return CuttingReasonType.Spinning;
                case ICuttingReasonType.Othermanual: return CuttingReasonType.Othermanual;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the cutting-reason mapping over the same ten members. Any member added to
        /// CuttingReasonType without a case here throws when converted.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x)
        {
            switch (x)
            {
                case CuttingReasonType.Automatic: return ICuttingReasonType.Automatic;
                case CuttingReasonType.Decay: return ICuttingReasonType.Decay;
                case CuttingReasonType.Damage: return ICuttingReasonType.Damage;
                case CuttingReasonType.Crook: return ICuttingReasonType.Crook;
                case CuttingReasonType.Sweep: return ICuttingReasonType.Sweep;
                case CuttingReasonType.Gradebreak: return ICuttingReasonType.Gradebreak;
                case CuttingReasonType.Pulpwoodgrade: return ICuttingReasonType.Pulpwoodgrade;
                case CuttingReasonType.Topbreak: return ICuttingReasonType.Topbreak;
                case CuttingReasonType.Spinning: return ICuttingReasonType.Spinning;
                case CuttingReasonType.Othermanual: return ICuttingReasonType.Othermanual;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion CuttingReasonType
        #region DeliveryEstimationMethodType V3.1 V3.2

        /// <summary>
        /// Delivery estimation methods have four members, mapped by name. Other is an ordinary
        /// case, so values outside the four throw rather than mapping to Other.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case IDeliveryEstimationMethodType.Manualestimationbyoperator: return DeliveryEstimationMethodType.Manualestimationbyoperator;
                case IDeliveryEstimationMethodType.Scale: return DeliveryEstimationMethodType.Scale;
                case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case IDeliveryEstimationMethodType.Other: return DeliveryEstimationMethodType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the delivery estimation method mapping. The long
        /// EstimationthroughHarvestedProductionmessage member is matched only by its exact name.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case DeliveryEstimationMethodType.Manualestimationbyoperator: return IDeliveryEstimationMethodType.Manualestimationbyoperator;
                case DeliveryEstimationMethodType.Scale: return IDeliveryEstimationMethodType.Scale;
                case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case DeliveryEstimationMethodType.Other: return IDeliveryEstimationMethodType.Other;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion DeliveryEstimationMethodType
        #region DeliveryEstimationUnitType V3.1 V3.2

        /// <summary>
        /// Delivery estimation units have nine members, each mapped to its namesake. Only the tag
        /// is translated, since these methods receive no quantity to convert.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case IDeliveryEstimationUnitType.Volumem3sob: return DeliveryEstimationUnitType.Volumem3sob;
                case IDeliveryEstimationUnitType.Volumem3sub: return DeliveryEstimationUnitType.Volumem3sub;
                case IDeliveryEstimationUnitType.Greenmasskg: return DeliveryEstimationUnitType.Greenmasskg;
                case IDeliveryEstimationUnitType.Numberoflogs: return DeliveryEstimationUnitType.Numberoflogs;
                case IDeliveryEstimationUnitType.Numberofloads: return DeliveryEstimationUnitType.Numberofloads;
                case IDeliveryEstimationUnitType.Loosevolumem3: return DeliveryEstimationUnitType.Loosevolumem3;
                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case IDeliveryEstimationUnitType.Numberofbundles: return DeliveryEstimationUnitType.Numberofbundles;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Reverses the delivery estimation unit mapping with the same nine members. Any other
        /// value throws NotSupportedException, as it does in the forward direction.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case DeliveryEstimationUnitType.Volumem3sob: return IDeliveryEstimationUnitType.Volumem3sob;
                case DeliveryEstimationUnitType.Volumem3sub: return IDeliveryEstimationUnitType.Volumem3sub;
                case DeliveryEstimationUnitType.Greenmasskg: return IDeliveryEstimationUnitType.Greenmasskg;
                case DeliveryEstimationUnitType.Numberoflogs: return IDeliveryEstimationUnitType.Numberoflogs;
                case DeliveryEstimationUnitType.Numberofloads: return IDeliveryEstimationUnitType.Numberofloads;
                case DeliveryEstimationUnitType.Loosevolumem3: return IDeliveryEstimationUnitType.Loosevolumem3;
                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case DeliveryEstimationUnitType.Numberofbundles: return IDeliveryEstimationUnitType.Numberofbundles;
                default: throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        #endregion DeliveryEstimationUnitType
    }
}
