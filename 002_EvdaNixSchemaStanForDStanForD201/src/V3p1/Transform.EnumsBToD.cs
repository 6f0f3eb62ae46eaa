/*
 * Converts values between paired enum types in both directions using extension methods that all
 * share the name To. The compiler picks the overload from the static type of the receiver, so
 * callers write value.To() whichever way they are going. Each pair maps a member to the same-named
 * member of the other enum with a switch. Any value that no case matches reaches a
 * NotSupportedException whose message comes from EnumHelper.GetTypeAndNameOf applied to that
 * value. The bark function category pair is the exception: the conversion from
 * IBarkFunctionCategoryType also takes an item, renames three members and returns None instead of
 * throwing.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Three categories are renamed on the way across: MatrixDiameter becomes German,
        /// MatrixDistanceDBH becomes GermanDistanceBased, and NonLinearLatitude becomes
        /// Skogforsk2004Scotspine. The item argument is read only in the Consolidated case, so for
        /// every other category callers may pass any item, null included. Unlike the other To
        /// methods, this one never throws for a value it does not handle; it falls back to None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item)
        {
            switch (x)
            {
                // For Consolidated, the category alone does not decide the result; the result
                // depends on which recognizer accepts the item's consolidated function.
                case IBarkFunctionCategoryType.Consolidated:
                    // The type pattern is false for null and for any item that does not implement
                    // IConsolidatedFunctionType, so both give None rather than an exception. When
                    // it succeeds, i refers to the same object typed as IConsolidatedFunctionType.
                    if (!(item is IConsolidatedFunctionType i)) return BarkFunctionCategoryType.None;
                    // The name is fully qualified because, inside this class, a bare Transform
                    // resolves to the enclosing partial class and not to the Transform class in
                    // the parent namespace that holds the recognizers. This test runs before the
                    // SwedishZacco test. A function accepted by both recognizers therefore comes
                    // out as Skogforsk2004Norwayspruce, and swapping the two lines would change
                    // that.
                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(i)) return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(i)) return BarkFunctionCategoryType.SwedishZacco;
                    // A consolidated function that neither recognizer accepts gets None, the same
                    // result as an item that is not consolidated at all, so a caller cannot tell
                    // the two cases apart from the return value.
                    return BarkFunctionCategoryType.None;

                // These three cases ignore item entirely and map one category to one category.
                case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.MatrixDistanceDBH: return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.Skogforsk2004Scotspine;
            }
            // This line is reached for None, for every other member that has no case above, and
            // for integers cast to the enum that match no member. That includes same-named members
            // such as IBarkFunctionCategoryType.German or SwedishZacco, which the reverse method
            // below produces; passing those in here yields None.
            return BarkFunctionCategoryType.None;
        }

        /// <summary>
        /// Maps each BarkFunctionCategoryType member to the IBarkFunctionCategoryType member of the
        /// same name, for example German to IBarkFunctionCategoryType.German. It does not map back
        /// to MatrixDiameter, MatrixDistanceDBH, NonLinearLatitude or Consolidated. No item
        /// parameter is needed because no choice here depends on one.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x)
        {
            switch (x)
            {
                // None is an ordinary listed member here and converts to None, so only values
                // outside these six cases reach the throw.
                case BarkFunctionCategoryType.None:
                    return IBarkFunctionCategoryType.None;

                case BarkFunctionCategoryType.SwedishZacco:
                    return IBarkFunctionCategoryType.SwedishZacco;

                case BarkFunctionCategoryType.German:
                    return IBarkFunctionCategoryType.German;

                case BarkFunctionCategoryType.GermanDistanceBased:
                    return IBarkFunctionCategoryType.GermanDistanceBased;

                case BarkFunctionCategoryType.Skogforsk2004Scotspine:
                    return IBarkFunctionCategoryType.Skogforsk2004Scotspine;

                case BarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    return IBarkFunctionCategoryType.Skogforsk2004Norwayspruce;
            }
            // Unlike the forward conversion, an unmatched value throws here. An example is a value
            // cast from an integer that equals no declared member.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Maps each of the three members to the member of the same name in BioEnergyAdaptionType.
        /// Matching by case label rather than by casting the underlying number keeps the result
        /// correct even if the two enums declare their members in a different order or with
        /// different values.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x)
        {
            switch (x)
            {
                case IBioEnergyAdaptionType.Loggingresidues:
                    return BioEnergyAdaptionType.Loggingresidues;

                case IBioEnergyAdaptionType.Stumps:
                    return BioEnergyAdaptionType.Stumps;

                case IBioEnergyAdaptionType.Loggingresiduesandstumps:
                    return BioEnergyAdaptionType.Loggingresiduesandstumps;
            }
            // Only values that equal none of the three members get here. For example,
            // (IBioEnergyAdaptionType)42 throws if no member has the value 42.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the inverse of the method above. Because both switches pair the same three
        /// names, converting any of the three members one way and then back returns the value you
        /// started with.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x)
        {
            switch (x)
            {
                case BioEnergyAdaptionType.Loggingresidues:
                    return IBioEnergyAdaptionType.Loggingresidues;

                case BioEnergyAdaptionType.Stumps:
                    return IBioEnergyAdaptionType.Stumps;

                case BioEnergyAdaptionType.Loggingresiduesandstumps:
                    return IBioEnergyAdaptionType.Loggingresiduesandstumps;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts the four bucking criteria member by member; the long member names are the same
        /// in both enums. Renaming a member in either enum breaks compilation at its case label,
        /// which keeps the two overloads in step. Adding a member does not break the build, though:
        /// the new value only fails at run time by reaching the throw, so both overloads need a new
        /// case.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x)
        {
            switch (x)
            {
                case IBuckingCriteriaType.Nolimit:
                    return BuckingCriteriaType.Nolimit;

                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                    return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;

                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                    return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;

                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                    return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
            }
            // A BuckingCriteriaType result is never produced by a default, so an unexpected input
            // stops the conversion here instead of being silently replaced with Nolimit or any
            // other member.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the bucking criteria conversion above, with the same four pairs
        /// and the same failure for anything else.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x)
        {
            switch (x)
            {
                case BuckingCriteriaType.Nolimit:
                    return IBuckingCriteriaType.Nolimit;

                case BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                    return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;

                case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                    return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;

                case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                    return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Both is a member in its own right and gets its own case, just like ExtrapolationFunction
        /// and ExtrapolationTable, so the switch compares it by equality and maps it only to Both.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;

                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;

                case IButtEndProfileExtrapolationMethodType.Both:
                    return ButtEndProfileExtrapolationMethodType.Both;
            }
            // Any value other than these three members stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Maps the three extrapolation method members back by name; for each of the three, a round
        /// trip through both overloads returns the starting value.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                    return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;

                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                    return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;

                case ButtEndProfileExtrapolationMethodType.Both:
                    return IButtEndProfileExtrapolationMethodType.Both;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Otherreason is an ordinary member that maps to Otherreason. It is not a catch-all for
        /// unknown input, which still throws.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x)
        {
            switch (x)
            {
                case ICalibrationReasonType.Repairofmeasurementsystem:
                    return CalibrationReasonType.Repairofmeasurementsystem;

                case ICalibrationReasonType.Changeinweatherconditions:
                    return CalibrationReasonType.Changeinweatherconditions;

                case ICalibrationReasonType.Otherreason:
                    return CalibrationReasonType.Otherreason;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the calibration reason mapping, with three name-for-name pairs.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x)
        {
            switch (x)
            {
                case CalibrationReasonType.Repairofmeasurementsystem:
                    return ICalibrationReasonType.Repairofmeasurementsystem;

                case CalibrationReasonType.Changeinweatherconditions:
                    return ICalibrationReasonType.Changeinweatherconditions;

                case CalibrationReasonType.Otherreason:
                    return ICalibrationReasonType.Otherreason;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts six air repair codes. Notdefined is an explicit member and converts to
        /// Notdefined, which is separate from the exception path taken by numeric values that are
        /// not members at all.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierAirRepairReasonCodeType.Notdefined:
                    return CarrierAirRepairReasonCodeType.Notdefined;

                case ICarrierAirRepairReasonCodeType.Compressor:
                    return CarrierAirRepairReasonCodeType.Compressor;

                case ICarrierAirRepairReasonCodeType.Valves:
                    return CarrierAirRepairReasonCodeType.Valves;

                case ICarrierAirRepairReasonCodeType.Pipes:
                    return CarrierAirRepairReasonCodeType.Pipes;

                case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment:
                    return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment;

                case ICarrierAirRepairReasonCodeType.Miscellaneous:
                    return CarrierAirRepairReasonCodeType.Miscellaneous;
            }
            // Unmatched values fail here rather than being mapped to Notdefined or Miscellaneous,
            // even though both exist as members.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the air repair code mapping. The same six pairs appear in the
        /// same order, and order has no effect on the result because each case is an equality test.
        /// </summary>
        public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierAirRepairReasonCodeType.Notdefined:
                    return ICarrierAirRepairReasonCodeType.Notdefined;

                case CarrierAirRepairReasonCodeType.Compressor:
                    return ICarrierAirRepairReasonCodeType.Compressor;

                case CarrierAirRepairReasonCodeType.Valves:
                    return ICarrierAirRepairReasonCodeType.Valves;

                case CarrierAirRepairReasonCodeType.Pipes:
                    return ICarrierAirRepairReasonCodeType.Pipes;

                case CarrierAirRepairReasonCodeType.Antifreezecoolantequipment:
                    return ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment;

                case CarrierAirRepairReasonCodeType.Miscellaneous:
                    return ICarrierAirRepairReasonCodeType.Miscellaneous;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts twelve electrical repair codes by name. Unlike the air, hydraulics and
        /// mechanical repair conversions, this switch has no Miscellaneous case.
        /// </summary>
        public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierElectricalRepairReasonCodeType.Notdefined:
                    return CarrierElectricalRepairReasonCodeType.Notdefined;

                case ICarrierElectricalRepairReasonCodeType.Alternator:
                    return CarrierElectricalRepairReasonCodeType.Alternator;

                case ICarrierElectricalRepairReasonCodeType.Starter:
                    return CarrierElectricalRepairReasonCodeType.Starter;

                case ICarrierElectricalRepairReasonCodeType.Harnesses:
                    return CarrierElectricalRepairReasonCodeType.Harnesses;

                case ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox:
                    return CarrierElectricalRepairReasonCodeType.Electricalconnectionbox;

                case ICarrierElectricalRepairReasonCodeType.Instruments:
                    return CarrierElectricalRepairReasonCodeType.Instruments;

                case ICarrierElectricalRepairReasonCodeType.Workinglights:
                    return CarrierElectricalRepairReasonCodeType.Workinglights;

                case ICarrierElectricalRepairReasonCodeType.Controls:
                    return CarrierElectricalRepairReasonCodeType.Controls;

                case ICarrierElectricalRepairReasonCodeType.Sensors:
                    return CarrierElectricalRepairReasonCodeType.Sensors;

                case ICarrierElectricalRepairReasonCodeType.Chairequipment:
                    return CarrierElectricalRepairReasonCodeType.Chairequipment;

                case ICarrierElectricalRepairReasonCodeType.Communicationequipment:
                    return CarrierElectricalRepairReasonCodeType.Communicationequipment;

                case ICarrierElectricalRepairReasonCodeType.Fireextinguisher:
                    return CarrierElectricalRepairReasonCodeType.Fireextinguisher;
            }
            // Any value other than the twelve listed members stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the electrical repair code mapping, using the same twelve
        /// name-for-name pairs.
        /// </summary>
        public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierElectricalRepairReasonCodeType.Notdefined:
                    return ICarrierElectricalRepairReasonCodeType.Notdefined;

                case CarrierElectricalRepairReasonCodeType.Alternator:
                    return ICarrierElectricalRepairReasonCodeType.Alternator;

                case CarrierElectricalRepairReasonCodeType.Starter:
                    return ICarrierElectricalRepairReasonCodeType.Starter;

                case CarrierElectricalRepairReasonCodeType.Harnesses:
                    return ICarrierElectricalRepairReasonCodeType.Harnesses;

                case CarrierElectricalRepairReasonCodeType.Electricalconnectionbox:
                    return ICarrierElectricalRepairReasonCodeType.Electricalconnectionbox;

                case CarrierElectricalRepairReasonCodeType.Instruments:
                    return ICarrierElectricalRepairReasonCodeType.Instruments;

                case CarrierElectricalRepairReasonCodeType.Workinglights:
                    return ICarrierElectricalRepairReasonCodeType.Workinglights;

                case CarrierElectricalRepairReasonCodeType.Controls:
                    return ICarrierElectricalRepairReasonCodeType.Controls;

                case CarrierElectricalRepairReasonCodeType.Sensors:
                    return ICarrierElectricalRepairReasonCodeType.Sensors;

                case CarrierElectricalRepairReasonCodeType.Chairequipment:
                    return ICarrierElectricalRepairReasonCodeType.Chairequipment;

                case CarrierElectricalRepairReasonCodeType.Communicationequipment:
                    return ICarrierElectricalRepairReasonCodeType.Communicationequipment;

                case CarrierElectricalRepairReasonCodeType.Fireextinguisher:
                    return ICarrierElectricalRepairReasonCodeType.Fireextinguisher;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts nine hydraulics repair codes. Names such as Valves and Controls also occur in
        /// other repair code enums, but a C# case constant must convert to the switch's own type. A
        /// case here can therefore only ever match an ICarrierHydraulicsRepairReasonCodeType
        /// member, never a member of the air or electrical enums.
        /// </summary>
        public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierHydraulicsRepairReasonCodeType.Notdefined:
                    return CarrierHydraulicsRepairReasonCodeType.Notdefined;

                case ICarrierHydraulicsRepairReasonCodeType.Pump:
                    return CarrierHydraulicsRepairReasonCodeType.Pump;

                case ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor:
                    return CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;

                case ICarrierHydraulicsRepairReasonCodeType.Hosepipe:
                    return CarrierHydraulicsRepairReasonCodeType.Hosepipe;

                case ICarrierHydraulicsRepairReasonCodeType.Valves:
                    return CarrierHydraulicsRepairReasonCodeType.Valves;

                case ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders:
                    return CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;

                case ICarrierHydraulicsRepairReasonCodeType.Controls:
                    return CarrierHydraulicsRepairReasonCodeType.Controls;

                case ICarrierHydraulicsRepairReasonCodeType.Filter:
                    return CarrierHydraulicsRepairReasonCodeType.Filter;

                case ICarrierHydraulicsRepairReasonCodeType.Miscellaneous:
                    return CarrierHydraulicsRepairReasonCodeType.Miscellaneous;
            }
            // Any value other than the nine listed members stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the hydraulics repair code mapping, using the same nine pairs.
        /// </summary>
        public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierHydraulicsRepairReasonCodeType.Notdefined:
                    return ICarrierHydraulicsRepairReasonCodeType.Notdefined;

                case CarrierHydraulicsRepairReasonCodeType.Pump:
                    return ICarrierHydraulicsRepairReasonCodeType.Pump;

                case CarrierHydraulicsRepairReasonCodeType.Hydraulicmotor:
                    return ICarrierHydraulicsRepairReasonCodeType.Hydraulicmotor;

                case CarrierHydraulicsRepairReasonCodeType.Hosepipe:
                    return ICarrierHydraulicsRepairReasonCodeType.Hosepipe;

                case CarrierHydraulicsRepairReasonCodeType.Valves:
                    return ICarrierHydraulicsRepairReasonCodeType.Valves;

                case CarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders:
                    return ICarrierHydraulicsRepairReasonCodeType.Hydrauliccylinders;

                case CarrierHydraulicsRepairReasonCodeType.Controls:
                    return ICarrierHydraulicsRepairReasonCodeType.Controls;

                case CarrierHydraulicsRepairReasonCodeType.Filter:
                    return ICarrierHydraulicsRepairReasonCodeType.Filter;

                case CarrierHydraulicsRepairReasonCodeType.Miscellaneous:
                    return ICarrierHydraulicsRepairReasonCodeType.Miscellaneous;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts fifteen mechanical repair codes by name. Fireextinguisher also appears in the
        /// electrical repair enums, but each conversion stays within its own pair of types, so the
        /// two are never mixed.
        /// </summary>
        public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case ICarrierMechanicalRepairReasonCodeType.Notdefined:
                    return CarrierMechanicalRepairReasonCodeType.Notdefined;

                case ICarrierMechanicalRepairReasonCodeType.Frame:
                    return CarrierMechanicalRepairReasonCodeType.Frame;

                case ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint:
                    return CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;

                case ICarrierMechanicalRepairReasonCodeType.Frontaxle:
                    return CarrierMechanicalRepairReasonCodeType.Frontaxle;

                case ICarrierMechanicalRepairReasonCodeType.Rearaxle:
                    return CarrierMechanicalRepairReasonCodeType.Rearaxle;

                case ICarrierMechanicalRepairReasonCodeType.Bogies:
                    return CarrierMechanicalRepairReasonCodeType.Bogies;

                case ICarrierMechanicalRepairReasonCodeType.Tracksandchains:
                    return CarrierMechanicalRepairReasonCodeType.Tracksandchains;

                case ICarrierMechanicalRepairReasonCodeType.Brakesystem:
                    return CarrierMechanicalRepairReasonCodeType.Brakesystem;

                case ICarrierMechanicalRepairReasonCodeType.Dieselengine:
                    return CarrierMechanicalRepairReasonCodeType.Dieselengine;

                case ICarrierMechanicalRepairReasonCodeType.Gearbox:
                    return CarrierMechanicalRepairReasonCodeType.Gearbox;

                case ICarrierMechanicalRepairReasonCodeType.Fuelsystem:
                    return CarrierMechanicalRepairReasonCodeType.Fuelsystem;

                case ICarrierMechanicalRepairReasonCodeType.Cab:
                    return CarrierMechanicalRepairReasonCodeType.Cab;

                case ICarrierMechanicalRepairReasonCodeType.Seat:
                    return CarrierMechanicalRepairReasonCodeType.Seat;

                case ICarrierMechanicalRepairReasonCodeType.Fireextinguisher:
                    return CarrierMechanicalRepairReasonCodeType.Fireextinguisher;

                case ICarrierMechanicalRepairReasonCodeType.Miscellaneous:
                    return CarrierMechanicalRepairReasonCodeType.Miscellaneous;
            }
            // Any value other than the fifteen listed members stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the mechanical repair code mapping, using the same fifteen
        /// name-for-name pairs.
        /// </summary>
        public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x)
        {
            switch (x)
            {
                case CarrierMechanicalRepairReasonCodeType.Notdefined:
                    return ICarrierMechanicalRepairReasonCodeType.Notdefined;

                case CarrierMechanicalRepairReasonCodeType.Frame:
                    return ICarrierMechanicalRepairReasonCodeType.Frame;

                case CarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint:
                    return ICarrierMechanicalRepairReasonCodeType.Hitchoscillationjoint;

                case CarrierMechanicalRepairReasonCodeType.Frontaxle:
                    return ICarrierMechanicalRepairReasonCodeType.Frontaxle;

                case CarrierMechanicalRepairReasonCodeType.Rearaxle:
                    return ICarrierMechanicalRepairReasonCodeType.Rearaxle;

                case CarrierMechanicalRepairReasonCodeType.Bogies:
                    return ICarrierMechanicalRepairReasonCodeType.Bogies;

                case CarrierMechanicalRepairReasonCodeType.Tracksandchains:
                    return ICarrierMechanicalRepairReasonCodeType.Tracksandchains;

                case CarrierMechanicalRepairReasonCodeType.Brakesystem:
                    return ICarrierMechanicalRepairReasonCodeType.Brakesystem;

                case CarrierMechanicalRepairReasonCodeType.Dieselengine:
                    return ICarrierMechanicalRepairReasonCodeType.Dieselengine;

                case CarrierMechanicalRepairReasonCodeType.Gearbox:
                    return ICarrierMechanicalRepairReasonCodeType.Gearbox;

                case CarrierMechanicalRepairReasonCodeType.Fuelsystem:
                    return ICarrierMechanicalRepairReasonCodeType.Fuelsystem;

                case CarrierMechanicalRepairReasonCodeType.Cab:
                    return ICarrierMechanicalRepairReasonCodeType.Cab;

                case CarrierMechanicalRepairReasonCodeType.Seat:
                    return ICarrierMechanicalRepairReasonCodeType.Seat;

                case CarrierMechanicalRepairReasonCodeType.Fireextinguisher:
                    return ICarrierMechanicalRepairReasonCodeType.Fireextinguisher;

                case CarrierMechanicalRepairReasonCodeType.Miscellaneous:
                    return ICarrierMechanicalRepairReasonCodeType.Miscellaneous;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Only two members are handled, ZIPDEFLATE and Notdefined. The result is just the enum
        /// label; no data is compressed or decompressed by this method.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x)
        {
            switch (x)
            {
                case ICompressionCategoryType.ZIPDEFLATE:
                    return CompressionCategoryType.ZIPDEFLATE;

                case ICompressionCategoryType.Notdefined:
                    return CompressionCategoryType.Notdefined;
            }
            // Any other value, including one cast from an integer, throws here rather than
            // defaulting to Notdefined.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the compression category mapping; the two pairs convert back and
        /// forth unchanged.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x)
        {
            switch (x)
            {
                case CompressionCategoryType.ZIPDEFLATE:
                    return ICompressionCategoryType.ZIPDEFLATE;

                case CompressionCategoryType.Notdefined:
                    return ICompressionCategoryType.Notdefined;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// The two lowercase members ub and ob keep exactly the same names on both sides, so the
        /// mapping is a plain rename of the enum type.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case IControlLogDiameterCategoryType.ub:
                    return ControlLogDiameterCategoryType.ub;

                case IControlLogDiameterCategoryType.ob:
                    return ControlLogDiameterCategoryType.ob;
            }
            // Any value other than ub and ob stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the log diameter category mapping, with the same two pairs.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case ControlLogDiameterCategoryType.ub:
                    return IControlLogDiameterCategoryType.ub;

                case ControlLogDiameterCategoryType.ob:
                    return IControlLogDiameterCategoryType.ob;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts ten cutting reasons by name, from Automatic through Othermanual. Adding a
        /// reason to one enum without adding a case here makes that reason throw at run time.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x)
        {
            switch (x)
            {
                case ICuttingReasonType.Automatic:
                    return CuttingReasonType.Automatic;

                case ICuttingReasonType.Decay:
                    return CuttingReasonType.Decay;

                case ICuttingReasonType.Damage:
                    return CuttingReasonType.Damage;

                case ICuttingReasonType.Crook:
                    return CuttingReasonType.Crook;

                case ICuttingReasonType.Sweep:
                    return CuttingReasonType.Sweep;

                case ICuttingReasonType.Gradebreak:
                    return CuttingReasonType.Gradebreak;

                case ICuttingReasonType.Pulpwoodgrade:
                    return CuttingReasonType.Pulpwoodgrade;

                case ICuttingReasonType.Topbreak:
                    return CuttingReasonType.Topbreak;

                case ICuttingReasonType.Spinning:
                    return CuttingReasonType.Spinning;

                case ICuttingReasonType.Othermanual:
                    return CuttingReasonType.Othermanual;
            }
            // Any value other than the ten listed members stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the cutting reason mapping. For each of the ten reasons, a
        /// conversion back and forth returns the value it started with.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x)
        {
            switch (x)
            {
                case CuttingReasonType.Automatic:
                    return ICuttingReasonType.Automatic;

                case CuttingReasonType.Decay:
                    return ICuttingReasonType.Decay;

                case CuttingReasonType.Damage:
                    return ICuttingReasonType.Damage;

                case CuttingReasonType.Crook:
                    return ICuttingReasonType.Crook;

                case CuttingReasonType.Sweep:
                    return ICuttingReasonType.Sweep;

                case CuttingReasonType.Gradebreak:
                    return ICuttingReasonType.Gradebreak;

                case CuttingReasonType.Pulpwoodgrade:
                    return ICuttingReasonType.Pulpwoodgrade;

                case CuttingReasonType.Topbreak:
                    return ICuttingReasonType.Topbreak;

                case CuttingReasonType.Spinning:
                    return ICuttingReasonType.Spinning;

                case CuttingReasonType.Othermanual:
                    return ICuttingReasonType.Othermanual;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts the four estimation methods by name. Other is a regular member here, not a
        /// fallback for values outside the enum.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case IDeliveryEstimationMethodType.Manualestimationbyoperator:
                    return DeliveryEstimationMethodType.Manualestimationbyoperator;

                case IDeliveryEstimationMethodType.Scale:
                    return DeliveryEstimationMethodType.Scale;

                case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage:
                    return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;

                case IDeliveryEstimationMethodType.Other:
                    return DeliveryEstimationMethodType.Other;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the estimation method mapping, with the same four pairs.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x)
        {
            switch (x)
            {
                case DeliveryEstimationMethodType.Manualestimationbyoperator:
                    return IDeliveryEstimationMethodType.Manualestimationbyoperator;

                case DeliveryEstimationMethodType.Scale:
                    return IDeliveryEstimationMethodType.Scale;

                case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage:
                    return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;

                case DeliveryEstimationMethodType.Other:
                    return IDeliveryEstimationMethodType.Other;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts nine estimation unit labels by name. Only the enum value changes: no quantity
        /// passes through this method, so nothing is rescaled between, for example, Volumem3sob and
        /// Volumem3sub.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case IDeliveryEstimationUnitType.Volumem3sob:
                    return DeliveryEstimationUnitType.Volumem3sob;

                case IDeliveryEstimationUnitType.Volumem3sub:
                    return DeliveryEstimationUnitType.Volumem3sub;

                case IDeliveryEstimationUnitType.Greenmasskg:
                    return DeliveryEstimationUnitType.Greenmasskg;

                case IDeliveryEstimationUnitType.Numberoflogs:
                    return DeliveryEstimationUnitType.Numberoflogs;

                case IDeliveryEstimationUnitType.Numberofloads:
                    return DeliveryEstimationUnitType.Numberofloads;

                case IDeliveryEstimationUnitType.Loosevolumem3:
                    return DeliveryEstimationUnitType.Loosevolumem3;

                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;

                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;

                case IDeliveryEstimationUnitType.Numberofbundles:
                    return DeliveryEstimationUnitType.Numberofbundles;
            }
            // Any value other than the nine listed units stops here.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the estimation unit mapping, using the same nine name-for-name
        /// pairs.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            switch (x)
            {
                case DeliveryEstimationUnitType.Volumem3sob:
                    return IDeliveryEstimationUnitType.Volumem3sob;

                case DeliveryEstimationUnitType.Volumem3sub:
                    return IDeliveryEstimationUnitType.Volumem3sub;

                case DeliveryEstimationUnitType.Greenmasskg:
                    return IDeliveryEstimationUnitType.Greenmasskg;

                case DeliveryEstimationUnitType.Numberoflogs:
                    return IDeliveryEstimationUnitType.Numberoflogs;

                case DeliveryEstimationUnitType.Numberofloads:
                    return IDeliveryEstimationUnitType.Numberofloads;

                case DeliveryEstimationUnitType.Loosevolumem3:
                    return IDeliveryEstimationUnitType.Loosevolumem3;

                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3:
                    return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;

                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3:
                    return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;

                case DeliveryEstimationUnitType.Numberofbundles:
                    return IDeliveryEstimationUnitType.Numberofbundles;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// Converts the three density categories. Notspecified is a real member with its own case,
        /// so it converts normally instead of reaching the throw.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x)
        {
            switch (x)
            {
                case IDensityCategoryType.Underbark:
                    return DensityCategoryType.Underbark;

                case IDensityCategoryType.Onbark:
                    return DensityCategoryType.Onbark;

                case IDensityCategoryType.Notspecified:
                    return DensityCategoryType.Notspecified;
            }
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }

        /// <summary>
        /// This is the reverse of the density category mapping, with the same three pairs.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x)
        {
            switch (x)
            {
                case DensityCategoryType.Underbark:
                    return IDensityCategoryType.Underbark;

                case DensityCategoryType.Onbark:
                    return IDensityCategoryType.Onbark;

                case DensityCategoryType.Notspecified:
                    return IDensityCategoryType.Notspecified;
            }
            // As in every other method here, an input that matches no case throws instead of
            // returning a default.
            throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
        }
    }
}
