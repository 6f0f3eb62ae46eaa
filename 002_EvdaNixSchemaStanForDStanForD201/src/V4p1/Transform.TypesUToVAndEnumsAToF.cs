/*
 * Converts StanForD 2010 data from the V3p0, V3p2 and V4p0 schema interfaces into V4p1 objects,
 * and maps enum values between V4p1 enums and their I-prefixed counterparts in both directions.
 * The object converters first ask the shared StanForD2010.Transform.IsDefault whether the source
 * counts as default. If it does not, they build a fresh V4p1 object and fill it field by field,
 * handing nested members to other To overloads chosen by argument type. The enum converters are
 * switch statements that throw NotSupportedException for any value they do not list, and two of
 * them fold several legacy values into one, so those round trips lose information. The array
 * converters pass their work to the shared generic helper together with the single-value
 * converter.
 */
using System;
using StanForD2010 = EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    public static partial class Transform {

        /// <summary>
        /// Copies a V3p0 product definition into a new V4p1 object, or returns null when IsDefault
        /// reports the source as default. V3p0 exposes no species group key, so SpeciesGroupKey and
        /// SpeciesGroupKeySpecified keep whatever values the V4p1 constructor gives them.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType o;
            // A default source yields null rather than an empty object, so callers must check the
            // result before using it. The volume diameter converter further down behaves
            // differently.
            if (!StanForD2010.Transform.IsDefault(x)) {
                o = new UnclassifiedProductDefinitionMachineType();
                // Strings are assigned by reference. Because .NET strings are immutable, later
                // changes to either object can only replace the value, never alter the shared
                // text.
                o.ProductName = x.ProductName;
                // ModificationDate, ProductInfo, ProductVersion and Extension each go through
                // another To overload, picked by the source member's static type. How each handles
                // null or default values is decided by that overload.
                o.ModificationDate = To(x.ModificationDate);
                o.ProductInfo = To(x.ProductInfo);
                o.ProductVersion = To(x.ProductVersion);
                o.Extension = To(x.Extension);
                o.ProductGroupName = x.ProductGroupName;
            } else {
                o = null;
            }
            return o;
        }

        /// <summary>
        /// Performs the same copy as the V3p0 overload, plus the species group key. V3p2 holds that
        /// key as a string, while V4p1 holds it as a ulong with a separate Specified flag.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this StanForD2010.V3p2.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType o;
            if (!StanForD2010.Transform.IsDefault(x)) {
                o = new UnclassifiedProductDefinitionMachineType();
                o.ProductName = x.ProductName;
                o.ModificationDate = To(x.ModificationDate);
                o.ProductInfo = To(x.ProductInfo);
                o.ProductVersion = To(x.ProductVersion);
                o.Extension = To(x.Extension);
                o.ProductGroupName = x.ProductGroupName;
                // To<ulong> turns the key text into the numeric key. What it returns for null,
                // blank or non-numeric text is decided by that generic helper, not here.
                o.SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey);
                // The flag is computed from the original string, not from the parsed number. A
                // null, empty or whitespace-only key such as "  " marks the key as absent,
                // whatever SpeciesGroupKey now holds. Any other text, e.g. "0012", marks it as
                // present.
                o.SpeciesGroupKeySpecified = !string.IsNullOrWhiteSpace(x.SpeciesGroupKey);
            } else {
                o = null;
            }
            return o;
        }

        /// <summary>
        /// Performs the same copy as the V3p0 overload. From V4p0 the species group key is already
        /// numeric and carries its own Specified flag, so both are copied unchanged instead of
        /// being derived from text.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType x) {
            UnclassifiedProductDefinitionMachineType o;
            if (!StanForD2010.Transform.IsDefault(x)) {
                o = new UnclassifiedProductDefinitionMachineType();
                o.ProductName = x.ProductName;
                o.ModificationDate = To(x.ModificationDate);
                o.ProductInfo = To(x.ProductInfo);
                o.ProductVersion = To(x.ProductVersion);
                o.Extension = To(x.Extension);
                o.ProductGroupName = x.ProductGroupName;
                // The key and its flag must travel together. Copying the number without the flag
                // could leave a key that is set but treated as absent.
                o.SpeciesGroupKey = x.SpeciesGroupKey;
                o.SpeciesGroupKeySpecified = x.SpeciesGroupKeySpecified;
            } else {
                o = null;
            }
            return o;
        }

        /// <summary>
        /// Copies the version text and its modificationRestricted attribute into a new V4p1
        /// VersionType, or returns null when IsDefault reports the source as default.
        /// </summary>
        public static VersionType To(this IVersionType x) {
            VersionType o;
            if (!StanForD2010.Transform.IsDefault(x)) {
                o = new VersionType();
                o.modificationRestricted = x.modificationRestricted;
                o.Value = x.Value;
            } else {
                o = null;
            }
            return o;
        }

        /// <summary>
        /// Unlike the other object converters in this class, a default source produces
        /// VolumeDiameterCategoryBaseType.GetDefault() rather than null. Callers therefore get the
        /// type's default instance instead of having to handle null.
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x) {
            VolumeDiameterCategoryBaseType y;
            if (!StanForD2010.Transform.IsDefault(x)) {
                y = new VolumeDiameterCategoryBaseType();
                // volumeDiameterTopPosition is copied as is. Value goes through the To overload
                // matching its type, so any exception or defaulting for Value comes from that
                // overload.
                y.volumeDiameterTopPosition = x.volumeDiameterTopPosition;
                y.Value = To(x.Value);
            } else {
                y = VolumeDiameterCategoryBaseType.GetDefault();
            }
            return y;
        }

        /// <summary>
        /// Maps each of the seven V4p1 agency values to the I-prefixed value of the same name. Any
        /// value not listed, including an undefined number cast to AgencyType, reaches the default
        /// case.
        /// </summary>
        public static IAgencyType To(this AgencyType x) {
            switch (x) {
                case AgencyType.Buyer: return IAgencyType.Buyer;
                case AgencyType.ForestOwner: return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor: return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation: return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner: return IAgencyType.MachineOwner;
                case AgencyType.Other: return IAgencyType.Other;
                case AgencyType.Seller: return IAgencyType.Seller;
                // Throwing here instead of returning a fallback means a member added to either
                // enum fails at conversion time until a matching case is written. The message is
                // built by EnumHelper.GetTypeAndNameOf from the offending value.
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Exact inverse of the method above, case for case. Any agency value listed in both
        /// survives a round trip through the pair unchanged.
        /// </summary>
        public static AgencyType To(this IAgencyType x) {
            switch (x) {
                case IAgencyType.Buyer: return AgencyType.Buyer;
                case IAgencyType.ForestOwner: return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor: return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation: return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner: return AgencyType.MachineOwner;
                case IAgencyType.Other: return AgencyType.Other;
                case IAgencyType.Seller: return AgencyType.Seller;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the four auditor categories one to one. Anything else throws NotSupportedException.
        /// </summary>
        public static AuditorCategoryType To(this IAuditorCategoryType x) {
            switch (x) {
                case IAuditorCategoryType.Thirdparty: return AuditorCategoryType.Thirdparty;
                case IAuditorCategoryType.LoggingOrganisation: return AuditorCategoryType.LoggingOrganisation;
                case IAuditorCategoryType.LoggingContractor: return AuditorCategoryType.LoggingContractor;
                case IAuditorCategoryType.Other: return AuditorCategoryType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the auditor mapping above, so the four listed values round-trip unchanged.
        /// </summary>
        public static IAuditorCategoryType To(this AuditorCategoryType x) {
            switch (x) {
                case AuditorCategoryType.Thirdparty: return IAuditorCategoryType.Thirdparty;
                case AuditorCategoryType.LoggingOrganisation: return IAuditorCategoryType.LoggingOrganisation;
                case AuditorCategoryType.LoggingContractor: return IAuditorCategoryType.LoggingContractor;
                case AuditorCategoryType.Other: return IAuditorCategoryType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Folds legacy bark function names into the five V4p1 categories. None, SwedishZacco and
        /// Skogforsk2004Norwayspruce become Consolidated. German becomes MatrixDiameter,
        /// GermanDistanceBased becomes MatrixDistanceDBH, Skogforsk2004Scotspine becomes
        /// NonLinearLatitude, and LogisticTypeBarkModel becomes Logistic. The five current names
        /// map to themselves.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x) {
            switch (x) {
                // None maps to Consolidated rather than throwing. After conversion, a source that
                // said None cannot be told apart from one that said Consolidated.
                case IBarkFunctionCategoryType.None: return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.SwedishZacco: return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.German: return BarkFunctionCategoryType.MatrixDiameter;
                case IBarkFunctionCategoryType.GermanDistanceBased: return BarkFunctionCategoryType.MatrixDistanceDBH;
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine: return BarkFunctionCategoryType.NonLinearLatitude;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce: return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.LogisticTypeBarkModel: return BarkFunctionCategoryType.Logistic;
                case IBarkFunctionCategoryType.Consolidated: return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.MatrixDiameter: return BarkFunctionCategoryType.MatrixDiameter;
                case IBarkFunctionCategoryType.MatrixDistanceDBH: return BarkFunctionCategoryType.MatrixDistanceDBH;
                case IBarkFunctionCategoryType.NonLinearLatitude: return BarkFunctionCategoryType.NonLinearLatitude;
                case IBarkFunctionCategoryType.Logistic: return BarkFunctionCategoryType.Logistic;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Only the five current names come back out, so the pair is lossy. For example, German
        /// converts to MatrixDiameter and then returns as MatrixDiameter, not German. None and
        /// Skogforsk2004Norwayspruce both return as Consolidated.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x) {
            switch (x) {
                case BarkFunctionCategoryType.Consolidated: return IBarkFunctionCategoryType.Consolidated;
                case BarkFunctionCategoryType.MatrixDiameter: return IBarkFunctionCategoryType.MatrixDiameter;
                case BarkFunctionCategoryType.MatrixDistanceDBH: return IBarkFunctionCategoryType.MatrixDistanceDBH;
                case BarkFunctionCategoryType.NonLinearLatitude: return IBarkFunctionCategoryType.NonLinearLatitude;
                case BarkFunctionCategoryType.Logistic: return IBarkFunctionCategoryType.Logistic;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three bio-energy adaption values one to one. Anything else throws
        /// NotSupportedException.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x) {
            switch (x) {
                case IBioEnergyAdaptionType.Loggingresidues: return BioEnergyAdaptionType.Loggingresidues;
                case IBioEnergyAdaptionType.Stumps: return BioEnergyAdaptionType.Stumps;
                case IBioEnergyAdaptionType.Loggingresiduesandstumps: return BioEnergyAdaptionType.Loggingresiduesandstumps;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the bio-energy mapping above, so the three listed values round-trip
        /// unchanged.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x) {
            switch (x) {
                case BioEnergyAdaptionType.Loggingresidues: return IBioEnergyAdaptionType.Loggingresidues;
                case BioEnergyAdaptionType.Stumps: return IBioEnergyAdaptionType.Stumps;
                case BioEnergyAdaptionType.Loggingresiduesandstumps: return IBioEnergyAdaptionType.Loggingresiduesandstumps;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two boom positioning values, Felling and Lastlogcut, one to one. Any other
        /// value throws.
        /// </summary>
        public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x) {
            switch (x) {
                case IBoomPositioningCategoryType.Felling: return BoomPositioningCategoryType.Felling;
                case IBoomPositioningCategoryType.Lastlogcut: return BoomPositioningCategoryType.Lastlogcut;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the boom positioning mapping above, so both listed values round-trip
        /// unchanged.
        /// </summary>
        public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x) {
            switch (x) {
                case BoomPositioningCategoryType.Felling: return IBoomPositioningCategoryType.Felling;
                case BoomPositioningCategoryType.Lastlogcut: return IBoomPositioningCategoryType.Lastlogcut;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the four bucking criteria one to one, keeping the long member names identical on
        /// both sides. Any other value throws.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x) {
            switch (x) {
                case IBuckingCriteriaType.Nolimit: return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually: return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the bucking criteria mapping above. Renaming a member on one side only would
        /// break both methods at compile time, because each case names the member explicitly.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x) {
            switch (x) {
                case BuckingCriteriaType.Nolimit: return IBuckingCriteriaType.Nolimit;
                case BuckingCriteriaType.Forbiddentobuckthelogevenmanually: return IBuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed: return IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case BuckingCriteriaType.Onlylogsbuckedmanuallyallowed: return IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three butt-end extrapolation methods one to one. Both is matched by its own
        /// case like the other two.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x) {
            switch (x) {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable: return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case IButtEndProfileExtrapolationMethodType.Both: return ButtEndProfileExtrapolationMethodType.Both;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the extrapolation mapping above, so the three listed values round-trip
        /// unchanged.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x) {
            switch (x) {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction: return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable: return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case ButtEndProfileExtrapolationMethodType.Both: return IButtEndProfileExtrapolationMethodType.Both;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three calibration reasons one to one. Anything else throws
        /// NotSupportedException.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x) {
            switch (x) {
                case ICalibrationReasonType.Repairofmeasurementsystem: return CalibrationReasonType.Repairofmeasurementsystem;
                case ICalibrationReasonType.Changeinweatherconditions: return CalibrationReasonType.Changeinweatherconditions;
                case ICalibrationReasonType.Otherreason: return CalibrationReasonType.Otherreason;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the calibration reason mapping above, so the three listed values round-trip
        /// unchanged.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x) {
            switch (x) {
                case CalibrationReasonType.Repairofmeasurementsystem: return ICalibrationReasonType.Repairofmeasurementsystem;
                case CalibrationReasonType.Changeinweatherconditions: return ICalibrationReasonType.Changeinweatherconditions;
                case CalibrationReasonType.Otherreason: return ICalibrationReasonType.Otherreason;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two compression categories, ZIPDEFLATE and Notdefined, one to one. Notdefined
        /// is an ordinary member here, not a fallback, so other values still throw.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x) {
            switch (x) {
                case ICompressionCategoryType.ZIPDEFLATE: return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined: return CompressionCategoryType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the compression mapping above, so both listed values round-trip unchanged.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x) {
            switch (x) {
                case CompressionCategoryType.ZIPDEFLATE: return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined: return ICompressionCategoryType.Notdefined;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two control log diameter categories, ub and ob, one to one. Any other value
        /// throws.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x) {
            switch (x) {
                case IControlLogDiameterCategoryType.ub: return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob: return ControlLogDiameterCategoryType.ob;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the control log diameter mapping above, so both listed values round-trip
        /// unchanged.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x) {
            switch (x) {
                case ControlLogDiameterCategoryType.ub: return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob: return IControlLogDiameterCategoryType.ob;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the ten cutting reasons one to one. Anything outside those ten, e.g. an undefined
        /// number cast to the enum, throws NotSupportedException.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x) {
            switch (x) {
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the cutting reason mapping above, so all ten listed values round-trip
        /// unchanged.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x) {
            switch (x) {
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
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the four delivery estimation methods one to one. Any other value throws.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x) {
            switch (x) {
                case IDeliveryEstimationMethodType.Manualestimationbyoperator: return DeliveryEstimationMethodType.Manualestimationbyoperator;
                case IDeliveryEstimationMethodType.Scale: return DeliveryEstimationMethodType.Scale;
                case IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case IDeliveryEstimationMethodType.Other: return DeliveryEstimationMethodType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the delivery estimation method mapping above, so the four listed values
        /// round-trip unchanged.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x) {
            switch (x) {
                case DeliveryEstimationMethodType.Manualestimationbyoperator: return IDeliveryEstimationMethodType.Manualestimationbyoperator;
                case DeliveryEstimationMethodType.Scale: return IDeliveryEstimationMethodType.Scale;
                case DeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage: return IDeliveryEstimationMethodType.EstimationthroughHarvestedProductionmessage;
                case DeliveryEstimationMethodType.Other: return IDeliveryEstimationMethodType.Other;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the nine delivery estimation units one to one. The volume, mass and count units
        /// keep their identical names on both sides.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x) {
            switch (x) {
                case IDeliveryEstimationUnitType.Volumem3sob: return DeliveryEstimationUnitType.Volumem3sob;
                case IDeliveryEstimationUnitType.Volumem3sub: return DeliveryEstimationUnitType.Volumem3sub;
                case IDeliveryEstimationUnitType.Greenmasskg: return DeliveryEstimationUnitType.Greenmasskg;
                case IDeliveryEstimationUnitType.Numberoflogs: return DeliveryEstimationUnitType.Numberoflogs;
                case IDeliveryEstimationUnitType.Numberofloads: return DeliveryEstimationUnitType.Numberofloads;
                case IDeliveryEstimationUnitType.Loosevolumem3: return DeliveryEstimationUnitType.Loosevolumem3;
                case IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case IDeliveryEstimationUnitType.Numberofbundles: return DeliveryEstimationUnitType.Numberofbundles;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the unit mapping above, so all nine listed values round-trip unchanged.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x) {
            switch (x) {
                case DeliveryEstimationUnitType.Volumem3sob: return IDeliveryEstimationUnitType.Volumem3sob;
                case DeliveryEstimationUnitType.Volumem3sub: return IDeliveryEstimationUnitType.Volumem3sub;
                case DeliveryEstimationUnitType.Greenmasskg: return IDeliveryEstimationUnitType.Greenmasskg;
                case DeliveryEstimationUnitType.Numberoflogs: return IDeliveryEstimationUnitType.Numberoflogs;
                case DeliveryEstimationUnitType.Numberofloads: return IDeliveryEstimationUnitType.Numberofloads;
                case DeliveryEstimationUnitType.Loosevolumem3: return IDeliveryEstimationUnitType.Loosevolumem3;
                case DeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3: return IDeliveryEstimationUnitType.Solidvolumeincludingbarkbranchesandneedlesm3;
                case DeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3: return IDeliveryEstimationUnitType.Solidvolumeofbundleslengthcrosssectionalaream3;
                case DeliveryEstimationUnitType.Numberofbundles: return IDeliveryEstimationUnitType.Numberofbundles;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two diameter class adjustments one to one. Any other value throws.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x) {
            switch (x) {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1: return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2: return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the diameter class adjustment mapping above, so both listed values round-trip
        /// unchanged.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x) {
            switch (x) {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1: return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2: return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Top maps to Top. Midpoint, CalculatedEstonianmid and CalculatedNorwegianmid all become
        /// Midpoint, so the V4p1 value no longer records which midpoint variant the source used.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x) {
            switch (x) {
                case IDiameterClassCategoryType.Top: return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint: return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedEstonianmid: return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedNorwegianmid: return DiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Only Top and Midpoint come back out. For example, CalculatedNorwegianmid converts to
        /// Midpoint and returns as Midpoint, so that round trip does not restore the original
        /// value.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x) {
            switch (x) {
                case DiameterClassCategoryType.Top: return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint: return IDiameterClassCategoryType.Midpoint;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the three diameter measurement categories, Average, First and Second, one to one.
        /// Any other value throws.
        /// </summary>
        public static DiameterMeasurementCategoryType To(this IDiameterMeasurementCategoryType x) {
            switch (x) {
                case IDiameterMeasurementCategoryType.Average: return DiameterMeasurementCategoryType.Average;
                case IDiameterMeasurementCategoryType.First: return DiameterMeasurementCategoryType.First;
                case IDiameterMeasurementCategoryType.Second: return DiameterMeasurementCategoryType.Second;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the diameter measurement mapping above, so the three listed values round-trip
        /// unchanged.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategoryType x) {
            switch (x) {
                case DiameterMeasurementCategoryType.Average: return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategoryType.First: return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategoryType.Second: return IDiameterMeasurementCategoryType.Second;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two diameter section usages, Buyer and Commercial, one to one. Any other value
        /// throws.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x) {
            switch (x) {
                case IDiameterSectionUsageType.Buyer: return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial: return DiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the diameter section usage mapping above, so both listed values round-trip
        /// unchanged.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x) {
            switch (x) {
                case DiameterSectionUsageType.Buyer: return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial: return IDiameterSectionUsageType.Commercial;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the two distribution categories, number and volume of logs, one to one. Any other
        /// value throws.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x) {
            switch (x) {
                case IDistributionCategoryType.Numberoflogs: return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs: return DistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the distribution mapping above, so both listed values round-trip unchanged.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x) {
            switch (x) {
                case DistributionCategoryType.Numberoflogs: return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs: return IDistributionCategoryType.Volumeoflogs;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// The enum type names differ, IEncodingMethodType on one side and
        /// EmbeddedTypeEncodingMethod on the other, but the members Base64 and None match by name.
        /// None is a listed member, so it converts instead of throwing.
        /// </summary>
        public static EmbeddedTypeEncodingMethod To(this IEncodingMethodType x) {
            switch (x) {
                case IEncodingMethodType.Base64: return EmbeddedTypeEncodingMethod.Base64;
                case IEncodingMethodType.None: return EmbeddedTypeEncodingMethod.None;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Inverse of the encoding mapping above, so Base64 and None round-trip unchanged.
        /// </summary>
        public static IEncodingMethodType To(this EmbeddedTypeEncodingMethod x) {
            switch (x) {
                case EmbeddedTypeEncodingMethod.Base64: return IEncodingMethodType.Base64;
                case EmbeddedTypeEncodingMethod.None: return IEncodingMethodType.None;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Maps the five forest certification values one to one. None and Notknown stay distinct
        /// members rather than being merged.
        /// </summary>
        public static ForestCertificationType To(this IForestCertificationType x) {
            switch (x) {
                case IForestCertificationType.FSC: return ForestCertificationType.FSC;
                case IForestCertificationType.PEFC: return ForestCertificationType.PEFC;
                case IForestCertificationType.Other: return ForestCertificationType.Other;
                case IForestCertificationType.None: return ForestCertificationType.None;
                case IForestCertificationType.Notknown: return ForestCertificationType.Notknown;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Passes the array to the shared generic StanForD2010.Transform.To with the single-value
        /// converter above, plus FSC as the third argument, whose use is decided by that helper.
        /// Inside the lambda, x is a single IForestCertificationType, so To(x) binds to the enum
        /// overload, not back to this array overload.
        /// </summary>
        public static ForestCertificationType[] To(this IForestCertificationType[] xs) {
            return StanForD2010.Transform.To(xs, x => To(x), ForestCertificationType.FSC);
        }

        /// <summary>
        /// Inverse of the certification mapping above, so the five listed values round-trip
        /// unchanged.
        /// </summary>
        public static IForestCertificationType To(this ForestCertificationType x) {
            switch (x) {
                case ForestCertificationType.FSC: return IForestCertificationType.FSC;
                case ForestCertificationType.PEFC: return IForestCertificationType.PEFC;
                case ForestCertificationType.Other: return IForestCertificationType.Other;
                case ForestCertificationType.None: return IForestCertificationType.None;
                case ForestCertificationType.Notknown: return IForestCertificationType.Notknown;
                default: throw new NotSupportedException(EnumHelper.GetTypeAndNameOf(x));
            }
        }

        /// <summary>
        /// Mirrors the array converter above in the other direction, passing the reverse
        /// single-value converter and IForestCertificationType.FSC to the same shared helper.
        /// </summary>
        public static IForestCertificationType[] To(this ForestCertificationType[] xs) {
            return StanForD2010.Transform.To(xs, x => To(x), IForestCertificationType.FSC);
        }

    }

}
