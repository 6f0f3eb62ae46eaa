/*
 * Converts values between pairs of parallel enum types: each I-prefixed type and its same-named
 * counterpart. Every method is an extension method named To, so the static type of the receiver
 * picks the direction. Most pairs translate member for member by name through a switch. Each of
 * those throws NotSupportedException for a value with no case, with the message built by
 * EnumHelper.GetTypeAndNameOf. The bark-function pair differs: going from
 * IBarkFunctionCategoryType it takes the function item as a second argument, asks two predicates
 * on the StanForD2010 Transform class about consolidated functions, and falls back to None instead
 * of throwing. No method keeps state, so calls can come in any order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    public static partial class Transform
    {
        /// <summary>
        /// Picks a BarkFunctionCategoryType from the category and, for Consolidated only, from the
        /// function item. Unlike the other converters here, this one never throws. A category
        /// without a case, including an integer cast to the enum with no named member, returns
        /// None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item) {
            // The switch keys on the category first, and item is read only inside the Consolidated
            // section. For any other category, item is ignored and may be null.
            switch (x) {
            // A consolidated category alone does not say which function it holds, so the item is
            // examined to recognise one of two known functions.
            case IBarkFunctionCategoryType.Consolidated:
                // The as-cast yields null for a null item and also for an item of another type.
                // Both cases skip the predicates and end in None below rather than raising.
                var consolidated = item as IConsolidatedFunctionType;
                if (consolidated != null) {
                    // The namespace-qualified name is required: inside this namespace a bare
                    // Transform would resolve to this class, not to the StanForD2010 class that
                    // holds the predicates. IsSkogforsk2004Norwayspruce is tested first, so an
                    // item that passes both tests is reported as Skogforsk2004Norwayspruce.
                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(consolidated)) 
                        return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                    else if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(consolidated)) 
                        return BarkFunctionCategoryType.SwedishZacco;
                }

                // Reached when item is not an IConsolidatedFunctionType or neither predicate
                // accepts it. For example, the Consolidated category with a null item returns
                // None.
                return BarkFunctionCategoryType.None;
            // The matrix and non-linear categories map to fixed results without looking at item:
            // MatrixDiameter to German, MatrixDistanceDBH to GermanDistanceBased,
            // NonLinearLatitude to Skogforsk2004Scotspine.
            case IBarkFunctionCategoryType.MatrixDiameter: 
                return BarkFunctionCategoryType.German;
            case IBarkFunctionCategoryType.MatrixDistanceDBH: 
                return BarkFunctionCategoryType.GermanDistanceBased;
            case IBarkFunctionCategoryType.NonLinearLatitude: 
                return BarkFunctionCategoryType.Skogforsk2004Scotspine;
            // This switch has no case for None or for members spelled like the results, such as
            // IBarkFunctionCategoryType.German. Those land here and give None.
            default:
                return BarkFunctionCategoryType.None;
            }
        }
        /// <summary>
        /// Maps the six result categories by name onto IBarkFunctionCategoryType members, not back
        /// to the category they came from, so the two directions are not inverses. Trace:
        /// MatrixDiameter becomes German, then IBarkFunctionCategoryType.German here, which the
        /// two-argument To sends through its default to None.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x) {
            switch (x) {
            // None has its own case here, so it converts without error, unlike in the strict
            // converters below.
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
            default:
                // A value outside the six named members, for example an integer cast to
                // BarkFunctionCategoryType, throws here, while the other direction returns None in
                // the same situation.
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Translates the three bio-energy adaption members by name. Using a switch instead of a
        /// numeric cast means the result does not depend on the two enums sharing underlying
        /// values; a cast would carry the number across and could land on a differently named
        /// member.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x) {
            switch (x) {
            case IBioEnergyAdaptionType.Loggingresidues:
                return BioEnergyAdaptionType.Loggingresidues;
            case IBioEnergyAdaptionType.Stumps:
                return BioEnergyAdaptionType.Stumps;
            case IBioEnergyAdaptionType.Loggingresiduesandstumps:
                return BioEnergyAdaptionType.Loggingresiduesandstumps;
            default:
                // Catches integers cast to IBioEnergyAdaptionType that match no named member. They
                // become a NotSupportedException instead of a silently wrong value.
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Inverse of the method above. For each of the three names, calling To twice returns the
        /// starting value; for example, Stumps goes to IBioEnergyAdaptionType.Stumps and back to
        /// Stumps.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x) {
            switch (x) {
            case BioEnergyAdaptionType.Loggingresidues:
                return IBioEnergyAdaptionType.Loggingresidues;
            case BioEnergyAdaptionType.Stumps:
                return IBioEnergyAdaptionType.Stumps;
            case BioEnergyAdaptionType.Loggingresiduesandstumps:
                return IBioEnergyAdaptionType.Loggingresiduesandstumps;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// The four bucking criteria map one to one by name. Nolimit is an ordinary case, not a
        /// fallback, so an unnamed value throws rather than quietly becoming Nolimit.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x) {
            switch (x) {
            case IBuckingCriteriaType.Nolimit:
                return BuckingCriteriaType.Nolimit;
            case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
            case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
            case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
            default:
                // Throwing here stops a caller from receiving a criterion that was never in the
                // input.
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Inverse over the same four names. A C# switch statement over an enum is not checked for
        /// completeness, so a member added to either enum without a case here compiles but throws
        /// at run time.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x) {
            switch (x) {
            case BuckingCriteriaType.Nolimit:
                return IBuckingCriteriaType.Nolimit;
            case BuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;
            case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
            case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Three extrapolation methods. Both is a member of its own and is passed through as one
        /// value, not split into function and table.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x) {
            switch (x) {
            case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
            case IButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
            case IButtEndProfileExtrapolationMethodType.Both:
                return ButtEndProfileExtrapolationMethodType.Both;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse mapping for the same three names; for example, ExtrapolationTable becomes
        /// IButtEndProfileExtrapolationMethodType.ExtrapolationTable.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x) {
            switch (x) {
            case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
            case ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
            case ButtEndProfileExtrapolationMethodType.Both:
                return IButtEndProfileExtrapolationMethodType.Both;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Three calibration reasons, translated by name. Otherreason is an ordinary case, so only
        /// values with no named member reach the exception.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x) {
            switch (x) {
            case ICalibrationReasonType.Repairofmeasurementsystem:
                return CalibrationReasonType.Repairofmeasurementsystem;
            case ICalibrationReasonType.Changeinweatherconditions:
                return CalibrationReasonType.Changeinweatherconditions;
            case ICalibrationReasonType.Otherreason:
                return CalibrationReasonType.Otherreason;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the calibration mapping; the pair round-trips for each of its three names.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x) {
            switch (x) {
            case CalibrationReasonType.Repairofmeasurementsystem:
                return ICalibrationReasonType.Repairofmeasurementsystem;
            case CalibrationReasonType.Changeinweatherconditions:
                return ICalibrationReasonType.Changeinweatherconditions;
            case CalibrationReasonType.Otherreason:
                return ICalibrationReasonType.Otherreason;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Six air-system repair codes. Notdefined is a real member and converts like the rest; it
        /// does not signal absence through an exception.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x) {
            switch (x) {
            case ICarrierAirRepairReasonCodeType.Notdefined:
                return CarrierAirRepairReasonCodeType.Notdefined;
            case ICarrierAirRepairReasonCodeType.Compressor:
                return CarrierAirRepairReasonCodeType.Compressor;
            // This Valves belongs to the air repair enum. The hydraulics converter below has its
            // own Valves case, and overload resolution on the receiver type keeps the two apart.
            case ICarrierAirRepairReasonCodeType.Valves:
                return CarrierAirRepairReasonCodeType.Valves;
            case ICarrierAirRepairReasonCodeType.Pipes:
                return CarrierAirRepairReasonCodeType.Pipes;
            case ICarrierAirRepairReasonCodeType.Antifreezecoolantequipment:
                return CarrierAirRepairReasonCodeType.Antifreezecoolantequipment;
            case ICarrierAirRepairReasonCodeType.Miscellaneous:
                return CarrierAirRepairReasonCodeType.Miscellaneous;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the air repair mapping over the same six names.
        /// </summary>
        public static ICarrierAirRepairReasonCodeType To(this CarrierAirRepairReasonCodeType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Twelve electrical repair codes, each passed through by name. Case order does not affect
        /// the result, since every label is a distinct constant.
        /// </summary>
        public static CarrierElectricalRepairReasonCodeType To(this ICarrierElectricalRepairReasonCodeType x) {
            switch (x) {
            // Notdefined converts here rather than throwing, as it does in the air, hydraulics and
            // mechanical mappings.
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the electrical mapping. Fireextinguisher also exists in the mechanical enum,
        /// but this overload only produces members of ICarrierElectricalRepairReasonCodeType.
        /// </summary>
        public static ICarrierElectricalRepairReasonCodeType To(this CarrierElectricalRepairReasonCodeType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Nine hydraulics repair codes, translated by name with the same strict fallback as the
        /// other repair-code converters.
        /// </summary>
        public static CarrierHydraulicsRepairReasonCodeType To(this ICarrierHydraulicsRepairReasonCodeType x) {
            switch (x) {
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
            default:
                // Same failure path as every strict converter in this class: the exception message
                // is built from the rejected value by EnumHelper.GetTypeAndNameOf.
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the hydraulics mapping over the same nine names; for example, Filter maps to
        /// ICarrierHydraulicsRepairReasonCodeType.Filter.
        /// </summary>
        public static ICarrierHydraulicsRepairReasonCodeType To(this CarrierHydraulicsRepairReasonCodeType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Fifteen mechanical repair codes, the longest mapping here. All fifteen names have cases,
        /// including Notdefined and Miscellaneous.
        /// </summary>
        public static CarrierMechanicalRepairReasonCodeType To(this ICarrierMechanicalRepairReasonCodeType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the mechanical mapping. A value such as
        /// (CarrierMechanicalRepairReasonCodeType)999, when no member has that number, falls to the
        /// exception.
        /// </summary>
        public static ICarrierMechanicalRepairReasonCodeType To(this CarrierMechanicalRepairReasonCodeType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Two compression categories. Notdefined is handled as a case, so only unnamed numeric
        /// values throw.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x) {
            switch (x) {
            case ICompressionCategoryType.ZIPDEFLATE:
                return CompressionCategoryType.ZIPDEFLATE;
            case ICompressionCategoryType.Notdefined:
                return CompressionCategoryType.Notdefined;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the compression mapping for the same two names.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x) {
            switch (x) {
            case CompressionCategoryType.ZIPDEFLATE:
                return ICompressionCategoryType.ZIPDEFLATE;
            case CompressionCategoryType.Notdefined:
                return ICompressionCategoryType.Notdefined;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Two diameter categories, ub and ob, carried across by name. The lower-case member names
        /// are matched exactly as written.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x) {
            switch (x) {
            case IControlLogDiameterCategoryType.ub:
                return ControlLogDiameterCategoryType.ub;
            case IControlLogDiameterCategoryType.ob:
                return ControlLogDiameterCategoryType.ob;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the diameter category mapping; each of ub and ob round-trips.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x) {
            switch (x) {
            case ControlLogDiameterCategoryType.ub:
                return IControlLogDiameterCategoryType.ub;
            case ControlLogDiameterCategoryType.ob:
                return IControlLogDiameterCategoryType.ob;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Ten cutting reasons, from Automatic to Othermanual, translated by name.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse over the same ten names. For example, CuttingReasonType.Topbreak becomes
        /// ICuttingReasonType.Topbreak, and To on that gives Topbreak again.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Four delivery estimation methods. Other is an ordinary named case, separate from the
        /// exception path taken by unnamed values.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x) {
            switch (x) {
            case IDeliveryEstimationMethodType.Manualestimationbyoperator:
                return DeliveryEstimationMethodType.Manualestimationbyoperator;
            case IDeliveryEstimationMethodType.Scale:
                return DeliveryEstimationMethodType.Scale;
            case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage:
                return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
            case IDeliveryEstimationMethodType.Other:
                return DeliveryEstimationMethodType.Other;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the estimation method mapping over the same four names.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x) {
            switch (x) {
            case DeliveryEstimationMethodType.Manualestimationbyoperator:
                return IDeliveryEstimationMethodType.Manualestimationbyoperator;
            case DeliveryEstimationMethodType.Scale:
                return IDeliveryEstimationMethodType.Scale;
            case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage:
                return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
            case DeliveryEstimationMethodType.Other:
                return IDeliveryEstimationMethodType.Other;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Nine delivery estimation units. Each unit stays a distinct member and only the label is
        /// carried across; no quantity is converted.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the unit mapping. Volumem3sob and Volumem3sub are separate cases and never
        /// collapse into one.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x) {
            switch (x) {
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
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Three density categories. Notspecified converts like the others, so a caller that wants
        /// to treat it as absent must check the result itself.
        /// </summary>
        public static DensityCategoryType To(this IDensityCategoryType x) {
            switch (x) {
            case IDensityCategoryType.Underbark:
                return DensityCategoryType.Underbark;
            case IDensityCategoryType.Onbark:
                return DensityCategoryType.Onbark;
            case IDensityCategoryType.Notspecified:
                return DensityCategoryType.Notspecified;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
        /// <summary>
        /// Reverse of the density mapping, the last pair. As in every strict converter here, an
        /// unnamed value throws NotSupportedException with a message from
        /// EnumHelper.GetTypeAndNameOf.
        /// </summary>
        public static IDensityCategoryType To(this DensityCategoryType x) {
            switch (x) {
            case DensityCategoryType.Underbark:
                return IDensityCategoryType.Underbark;
            case DensityCategoryType.Onbark:
                return IDensityCategoryType.Onbark;
            case DensityCategoryType.Notspecified:
                return IDensityCategoryType.Notspecified;
            default:
                throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
