/*
 * Converts values between pairs of enumerations in the StanForD 2010 V3p6 schema model: for each
 * concept there is an I-prefixed enum and an enum without the prefix. The conversions are static
 * extension methods that are all named To, so a caller writes value.To() and the compiler picks
 * the overload from the value's static type. Each method is a switch that maps a member to the
 * member of the same name in the other enum, so values match by name and not by their underlying
 * numbers. Every method throws NotSupportedException for an unlisted value, with a message built
 * by EnumHelper.GetTypeAndNameOf, except the two that produce BarkFunctionCategoryType, which
 * return None instead. One of those two also takes an item and, for consolidated functions, asks
 * predicates on the StanForD2010 Transform class which category the item fits.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts IAgencyType to AgencyType by member name, for example IAgencyType.Seller
        /// becomes AgencyType.Seller; this file has no method for the opposite direction.
        /// </summary>
        public static AgencyType To(this IAgencyType x)
        {
            // A C# enum variable can hold any value of its underlying type, not only named
            // members, so the switch lists the known names and sends everything else to the
            // throwing default.
            switch (x)
            {
                // Each case pairs members by name, so the conversion stays correct even if the two
                // enums number their members differently.
                case IAgencyType.Buyer: return AgencyType.Buyer;
                case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
                case IAgencyType.Other: return AgencyType.Other;
                case IAgencyType.Seller: return AgencyType.Seller;
                // Any value without a case reaches this branch, such as a member added to
                // IAgencyType later or a cast like (IAgencyType)42. The exception message is
                // whatever EnumHelper.GetTypeAndNameOf builds from x.
                default: throw 
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }
        
        /// <summary>
        /// Converts IAuditorCategoryType to AuditorCategoryType for the four members Thirdparty,
        /// LoggingOrganisation, LoggingContractor and Other; the method at the next declaration
        /// maps them back, so a round trip of any of the four returns the starting value.
        /// </summary>
        public static AuditorCategoryType To(this IAuditorCategoryType x)
        {
            // The switch works on the enum value itself, so members listed in a different order in
            // the two enum declarations still map correctly.
            switch (x)
            {
                case IAuditorCategoryType.Thirdparty:
                    return AuditorCategoryType.Thirdparty;
                case IAuditorCategoryType.LoggingOrganisation:
                    return AuditorCategoryType.LoggingOrganisation;
                case IAuditorCategoryType.LoggingContractor:
                    return AuditorCategoryType.LoggingContractor;
                case IAuditorCategoryType.Other:
                    return AuditorCategoryType.Other;
                // An unmapped auditor category fails right here instead of being replaced by a
                // neighbouring value, so bad input is reported at conversion time and not later.
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Does the reverse of the method above, from AuditorCategoryType to IAuditorCategoryType.
        /// If a member is added to either enum, both methods need a matching case, or that member
        /// will throw in one direction.
        /// </summary>
        public static IAuditorCategoryType To(this AuditorCategoryType x)
        {
            switch (x)
            {
                case AuditorCategoryType.Thirdparty:
                    return IAuditorCategoryType.Thirdparty;
                case AuditorCategoryType.LoggingOrganisation:
                    return IAuditorCategoryType.LoggingOrganisation;
                case AuditorCategoryType.LoggingContractor:
                    return IAuditorCategoryType.LoggingContractor;
                case AuditorCategoryType.Other:
                    return IAuditorCategoryType.Other;
                // Like the forward conversion, an unknown AuditorCategoryType value throws instead
                // of falling back to a default.
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the named bark-function categories of IBarkFunctionCategoryType one to one into
        /// BarkFunctionCategoryType. Unlike most conversions here it never throws: any member
        /// without a case, including Consolidated, MatrixDiameter, MatrixDistanceDBH,
        /// NonLinearLatitude and Logistic, becomes None. Callers that need those members resolved
        /// use the overload that also takes an item.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x)
        {
            switch (x)
            {
                // None maps to None explicitly, so an output of None can mean either an input of
                // None or an input the default branch swallowed; the result alone does not show
                // which.
                case IBarkFunctionCategoryType.None:
                    return BarkFunctionCategoryType.None;
                case IBarkFunctionCategoryType.SwedishZacco:
                    return BarkFunctionCategoryType.SwedishZacco;
                case IBarkFunctionCategoryType.German:
                    return BarkFunctionCategoryType.German;
                case IBarkFunctionCategoryType.GermanDistanceBased:
                    return BarkFunctionCategoryType.GermanDistanceBased;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine:
                    return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                case IBarkFunctionCategoryType.LogisticTypeBarkModel:
                    return BarkFunctionCategoryType.LogisticTypeBarkModel;
                // Falling back to None here means that any input, including an out-of-range cast,
                // yields a valid BarkFunctionCategoryType and never throws.
                default: return BarkFunctionCategoryType.None;
            }
        }

        /// <summary>
        /// Derives a BarkFunctionCategoryType from the function-style members of
        /// IBarkFunctionCategoryType, with item as extra context for Consolidated. Only the
        /// Consolidated case reads item; the other cases ignore it, so null is fine there. Members
        /// that the one-argument overload handles, such as SwedishZacco or German, have no case
        /// here and become None.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x, IBarkFunctionItemType item)
        {
            // Each function-kind member maps to one named category, and only Consolidated needs to
            // look inside the function data to pick one.
            switch (x)
            {
                // A consolidated function can stand for more than one bark model, so the result
                // depends on the coefficients or settings that the StanForD2010 predicates examine
                // in item.
                case IBarkFunctionCategoryType.Consolidated:
                    // The type pattern fails when item is null or is any other
                    // IBarkFunctionItemType implementation, and control then skips to return None
                    // without calling either predicate.
                    if (item is IConsolidatedFunctionType c)
                    {
                        // The Norway spruce check runs first, so if an item matches both
                        // predicates it is reported as Skogforsk2004Norwayspruce; swapping these
                        // two if statements would change the result for such an item.
                        if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSkogforsk2004Norwayspruce(c))
                            return BarkFunctionCategoryType.Skogforsk2004Norwayspruce;
                        // This check is reached only when the Norway spruce predicate returned
                        // false for the same item.
                        if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsSwedishZacco(c))
                            return BarkFunctionCategoryType.SwedishZacco;
                    }
                    // A Consolidated input whose item is missing, of the wrong type, or matched by
                    // neither predicate ends here as None.
                    return BarkFunctionCategoryType.None;
                // A MatrixDiameter function becomes German. Converting the result back with
                // To(BarkFunctionCategoryType) gives IBarkFunctionCategoryType.German, not
                // MatrixDiameter, so a round trip does not restore the function-style member.
                case IBarkFunctionCategoryType.MatrixDiameter:
                    return BarkFunctionCategoryType.German;
                // A MatrixDistanceDBH function becomes GermanDistanceBased, and the reverse
                // conversion yields GermanDistanceBased, not MatrixDistanceDBH.
                case IBarkFunctionCategoryType.MatrixDistanceDBH:
                    return BarkFunctionCategoryType.GermanDistanceBased;
                // A NonLinearLatitude function becomes Skogforsk2004Scotspine, and its reverse
                // gives the named Skogforsk2004Scotspine member.
                case IBarkFunctionCategoryType.NonLinearLatitude:
                    return BarkFunctionCategoryType.Skogforsk2004Scotspine;
                // A Logistic function becomes LogisticTypeBarkModel; the reverse gives
                // IBarkFunctionCategoryType.LogisticTypeBarkModel, not Logistic.
                case IBarkFunctionCategoryType.Logistic:
                    return BarkFunctionCategoryType.LogisticTypeBarkModel;
                // As in the one-argument overload, unknown input gives None and no exception.
                default: return BarkFunctionCategoryType.None;
            }
        }

        /// <summary>
        /// Converts BarkFunctionCategoryType back to the member of IBarkFunctionCategoryType with
        /// the same name. The result is always one of the named categories and never one of the
        /// function-style members such as Consolidated or MatrixDiameter, because none of the cases
        /// return them.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x)
        {
            switch (x)
            {
                // None converts explicitly, so a None produced by either forward overload can
                // always be converted back without an exception.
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
                case BarkFunctionCategoryType.LogisticTypeBarkModel:
                    return IBarkFunctionCategoryType.LogisticTypeBarkModel;
                // Unlike the two forward bark conversions, this direction throws for a value
                // without a case, because every named BarkFunctionCategoryType member is expected
                // to have a counterpart.
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }


        /// <summary>
        /// Converts IBioEnergyAdaptionType to BioEnergyAdaptionType for its three members, where
        /// Loggingresiduesandstumps is a separate member in its own right and not a combination of
        /// the other two.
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
                // No mapped member means no bio-energy adaptation can be represented, so the
                // conversion throws instead of guessing.
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the method above. Together the two give a lossless round trip for
        /// Loggingresidues, Stumps and Loggingresiduesandstumps.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts IBoomPositioningCategoryType to BoomPositioningCategoryType; only Felling and
        /// Lastlogcut are recognised, and any other value throws.
        /// </summary>
        public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x)
        {
            switch (x)
            {
                case IBoomPositioningCategoryType.Felling:
                    return BoomPositioningCategoryType.Felling;
                case IBoomPositioningCategoryType.Lastlogcut:
                    return BoomPositioningCategoryType.Lastlogcut;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the boom positioning conversion, with the same two members and the same
        /// exception for anything else.
        /// </summary>
        public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x)
        {
            switch (x)
            {
                case BoomPositioningCategoryType.Felling:
                    return IBoomPositioningCategoryType.Felling;
                case BoomPositioningCategoryType.Lastlogcut:
                    return IBoomPositioningCategoryType.Lastlogcut;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts IBuckingCriteriaType to BuckingCriteriaType. The four members describe
        /// different limits on bucking, from Nolimit to forbidding it even manually, and each is
        /// copied by name with no ordering or comparison implied.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x)
        {
            switch (x)
            {
                case IBuckingCriteriaType.Nolimit:
                    return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                    return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                // The member name is long but is matched exactly like any other; renaming it in
                // either enum requires changing this case and the one in the reverse method.
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                    return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                    return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the bucking criteria conversion. Because both directions list the same
        /// four names, a round trip returns the starting value.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts IButtEndProfileExtrapolationMethodType to
        /// ButtEndProfileExtrapolationMethodType.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x)
        {
            switch (x)
            {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                // Both is a member of its own and is not built by combining ExtrapolationFunction
                // and ExtrapolationTable as flags, so a bitwise combination of those two values
                // does not reach this case and throws.
                case IButtEndProfileExtrapolationMethodType.Both:
                    return ButtEndProfileExtrapolationMethodType.Both;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the butt-end extrapolation conversion, with the same three members and
        /// the same single-member treatment of Both.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICalibrationReasonType to CalibrationReasonType for three reasons. Otherreason
        /// is an ordinary member here, so an unknown integer value does not fall back to it but
        /// throws.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the calibration reason conversion, throwing for any value outside the
        /// three named reasons.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICarrierAirRepairReasonCodeType to CarrierAirRepairReasonCodeType for six
        /// codes.
        /// </summary>
        public static CarrierAirRepairReasonCodeType To(this ICarrierAirRepairReasonCodeType x)
        {
            switch (x)
            {
                // Notdefined is a real member that maps to itself, which is different from an
                // unknown value: Notdefined converts normally, while an unknown value throws.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the carrier air repair conversion; all six codes, Notdefined included,
        /// map to the member of the same name.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICarrierElectricalRepairReasonCodeType to CarrierElectricalRepairReasonCodeType
        /// for twelve codes. This list has no Miscellaneous member, so the air, hydraulics and
        /// mechanical repair codes cannot be assumed to share the same set.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the electrical repair conversion, listing the same twelve codes; a code
        /// added to only one of the enums throws when converted.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICarrierHydraulicsRepairReasonCodeType to CarrierHydraulicsRepairReasonCodeType
        /// for nine codes. The Valves and Controls members here belong to the hydraulics enums and
        /// are unrelated to the members with the same names in the air and electrical enums.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the hydraulics repair conversion, with the same nine codes and the same
        /// exception for any other value.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICarrierMechanicalRepairReasonCodeType to
        /// CarrierMechanicalRepairReasonCodeType; with fifteen codes it is the largest mapping in
        /// this file.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the mechanical repair conversion. Each of the fifteen cases must match
        /// one in the forward method for a round trip to return the starting value.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICompressionCategoryType to CompressionCategoryType; only ZIPDEFLATE and
        /// Notdefined are accepted.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x)
        {
            switch (x)
            {
                // The case is matched by member name, so this method does no compression itself
                // and only chooses the category value.
                case ICompressionCategoryType.ZIPDEFLATE:
                    return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined:
                    return CompressionCategoryType.Notdefined;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the compression category conversion; any other value throws instead of
        /// being treated as Notdefined.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x)
        {
            switch (x)
            {
                case CompressionCategoryType.ZIPDEFLATE:
                    return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined:
                    return ICompressionCategoryType.Notdefined;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts IControlLogDiameterCategoryType to ControlLogDiameterCategoryType for the two
        /// lower-case members ub and ob.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                // The members are lower case in both enums, so this case and the reverse one name
                // them exactly that way; renaming a member to a capitalised form needs the same
                // change in both enums and both methods.
                case IControlLogDiameterCategoryType.ub:
                    return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob:
                    return ControlLogDiameterCategoryType.ob;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the control log diameter conversion; only ub and ob are accepted.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x)
        {
            switch (x)
            {
                case ControlLogDiameterCategoryType.ub:
                    return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob:
                    return IControlLogDiameterCategoryType.ob;
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts ICuttingReasonType to CuttingReasonType for ten reasons, from Automatic through
        /// Othermanual. The mapping is by name only and does not sort reasons into automatic and
        /// manual groups.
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
                // An unknown cutting reason throws here instead of falling back to Othermanual, so
                // a value outside the ten names always fails the conversion.
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the cutting reason conversion, listing the same ten members, so a round
        /// trip returns the starting value.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Converts IDeliveryEstimationMethodType to DeliveryEstimationMethodType for four methods,
        /// one of which is estimation through a harvested production message.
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
                default:
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The inverse of the delivery estimation conversion.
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
                default:
                    // As with every reverse conversion in this file, an unknown value throws here,
                    // with the message from EnumHelper.GetTypeAndNameOf.
                    throw
                        new NotSupportedException(
                            EnumHelper.GetTypeAndNameOf(x));
            }
        }
    }
}
