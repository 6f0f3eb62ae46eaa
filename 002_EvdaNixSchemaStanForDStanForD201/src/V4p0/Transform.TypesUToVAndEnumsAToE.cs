/*
 * Converts forestry data objects and enumeration values into the V4p0 types, and back for the
 * enumerations, through extension methods all named To. The first group builds the V4p0
 * UnclassifiedProductDefinitionMachineType from the V2p1, V3p0, V3p2 and V4p0 interfaces. A
 * dispatcher picks one of these overloads for a value typed only by the shared StanForD2010
 * interface. VersionType and VolumeDiameterCategoryBaseType get similar field-copy conversions.
 * The remainder are pairs of switch statements that translate each enum to its I-prefixed
 * counterpart and back, throwing NotSupportedException for any value without a case; two of these
 * mappings merge several input members into one output, so a round trip does not always restore
 * the starting value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    public static partial class Transform {
        #region UnclassifiedProductDefinitionMachineType
        /// <summary>
        /// Builds the V4p0 record from a V2p1 one. ProductInfo and ProductVersion go through the
        /// generic To&lt;T&gt; helper with the target type given explicitly, where the V3p0 and
        /// later overloads call To() on the member itself. SpeciesGroupKey and
        /// SpeciesGroupKeySpecified are not assigned, so they keep the values a new object starts
        /// with.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V2p1.IUnclassifiedProductDefinitionMachineType x)
        {
            // A default input yields null rather than an empty record, so an absent element stays
            // absent after conversion. Because this check runs first, none of the member
            // conversions below see a default source.
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            // ProductName and ProductGroupName are copied as they are; ModificationDate and
            // Extension are each converted through their own To overload.
            return new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = To<InfoType>(x.ProductInfo),
                ProductVersion = To<VersionType>(x.ProductVersion),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName
            };
        }
        /// <summary>
        /// Builds the V4p0 record from a V3p0 one, with the same null-on-default rule and the same
        /// set of fields as the V2p1 overload. The only difference is that ProductInfo and
        /// ProductVersion are converted by calling To() on each member. As with V2p1, the species
        /// group key is left unset.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p0.IUnclassifiedProductDefinitionMachineType x)
        {
            // Same default test as the other overloads: returning null here keeps an absent source
            // from turning into a record that appears filled in.
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            return new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName
            };
        }
        /// <summary>
        /// Builds the V4p0 record from a V3p2 one, the first source here that carries a species
        /// group key. The key arrives as text and is turned into a ulong by the generic
        /// To&lt;ulong&gt; helper. SpeciesGroupKeySpecified is set from the text, not from the
        /// parsed number: "  " or an empty string gives false, while any non-blank text gives true.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this V3p2.IUnclassifiedProductDefinitionMachineType x)
        {
            // Checked before the key is read, so a default V3p2 source never reaches the string
            // test or the To<ulong> call below.
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            // The Specified flag is computed independently of the parse result, so the two fields
            // must be changed together if either rule changes.
            return new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
                SpeciesGroupKey = To<ulong>(x.SpeciesGroupKey),
                SpeciesGroupKeySpecified = !string.IsNullOrWhiteSpace(x.SpeciesGroupKey),
            };
        }
        /// <summary>
        /// Converts from the V4p0 interface of this namespace. The source already has the target
        /// shape, so SpeciesGroupKey and SpeciesGroupKeySpecified are copied as they are, with no
        /// parsing and no blank-text test. The nested members still go through their own To
        /// overloads.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this IUnclassifiedProductDefinitionMachineType x)
        {
            // Even for the same version a default source gives null, keeping all four overloads
            // consistent for callers that test the result for null.
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            return new UnclassifiedProductDefinitionMachineType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                Extension = x.Extension.To(),
                ProductGroupName = x.ProductGroupName,
                SpeciesGroupKey = x.SpeciesGroupKey,
                SpeciesGroupKeySpecified = x.SpeciesGroupKeySpecified,
            };
        }

        /// <summary>
        /// Dispatches a value typed only by the common StanForD2010 interface to one of the four
        /// version-specific overloads. The tests run from newest (V4p0) to oldest (V2p1), and the
        /// first match wins. So an object implementing several version interfaces keeps the most
        /// fields, including a species group key that the V3p0 and V2p1 overloads would not carry.
        /// A null input, or one implementing none of the four, yields null.
        /// </summary>
        public static UnclassifiedProductDefinitionMachineType To(this StanForD2010.IUnclassifiedProductDefinitionMachineType x)
        {
            // Each local receives one as-cast result. An as-cast gives null on a type mismatch
            // instead of throwing, and the tests below rely on that.
            V4p0.IUnclassifiedProductDefinitionMachineType a;
            V3p2.IUnclassifiedProductDefinitionMachineType b;
            V3p0.IUnclassifiedProductDefinitionMachineType c;
            V2p1.IUnclassifiedProductDefinitionMachineType d;
            // e is only another name for x; the casts read it, and x itself is not used again.
            var e = x;
            // Order matters: testing V3p0 or V2p1 before V4p0 would send an object that implements
            // both through the older overload and lose SpeciesGroupKey.
            if ((a = e as V4p0.IUnclassifiedProductDefinitionMachineType) != null)
                return a.To();
            // The local's static type decides the overload: b.To() binds to the V3p2 method above,
            // not back to this dispatcher.
            if ((b = e as V3p2.IUnclassifiedProductDefinitionMachineType) != null)
                return b.To();
            if ((c = e as V3p0.IUnclassifiedProductDefinitionMachineType) != null)
                return c.To();
            // V2p1 is tried last, so its generic ProductInfo and ProductVersion conversion is used
            // only when no newer interface matched.
            if ((d = e as V2p1.IUnclassifiedProductDefinitionMachineType) != null)
                return d.To();
            // Also reached when x is null, because an as-cast of null gives null in every test
            // above.
            return null;
        }
        #endregion
        #region VersionType
        /// <summary>
        /// Returns null for a default source, like the product record overloads. Otherwise it
        /// copies modificationRestricted and Value unchanged.
        /// </summary>
        public static VersionType To(this IVersionType x)
        {
            if (StanForD2010.Transform.IsDefault(x))
                return null;
            return new VersionType
            {
                modificationRestricted = x.modificationRestricted,
                Value = x.Value
            };
        }
        #endregion
        #region VolumeDiameterCategoryBaseType
        /// <summary>
        /// Unlike the other record conversions in this file, a default source gives
        /// VolumeDiameterCategoryBaseType.GetDefault() instead of null. Code that null-checks this
        /// result will therefore see an object. volumeDiameterTopPosition is copied as it is, and
        /// Value is converted through its own To overload.
        /// </summary>
        public static VolumeDiameterCategoryBaseType To(this IVolumeDiameterCategoryBaseType x) {
            if (StanForD2010.Transform.IsDefault(x))
                return VolumeDiameterCategoryBaseType.GetDefault();
            return new VolumeDiameterCategoryBaseType {
                volumeDiameterTopPosition = x.volumeDiameterTopPosition,
                Value = x.Value.To()
            };
        }
        #endregion
        /// <summary>
        /// This pair runs in the opposite order to the pairs below: the plain enum is the source
        /// and the I-prefixed enum the result. All seven members map to the member of the same
        /// name.
        /// </summary>
        public static IAgencyType To(this AgencyType x)
        {
            switch(x)
            {
                case AgencyType.Buyer:
                    return IAgencyType.Buyer;
                case AgencyType.ForestOwner:
                    return IAgencyType.ForestOwner;
                case AgencyType.LoggingContractor:
                    return IAgencyType.LoggingContractor;
                case AgencyType.LoggingOrganisation:
                    return IAgencyType.LoggingOrganisation;
                case AgencyType.MachineOwner:
                    return IAgencyType.MachineOwner;
                case AgencyType.Other:
                    return IAgencyType.Other;
                case AgencyType.Seller:
                    return IAgencyType.Seller;
                // Reached by a value cast from an integer that matches no case label. The message
                // is built by EnumHelper.GetTypeAndNameOf from the source enum type and the value.
                default:
                    // Throwing, instead of falling back to Other, keeps an unmapped value from
                    // being silently relabelled.
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<AgencyType>(x));
            }
        }
        /// <summary>
        /// Inverse of the method above. Both switches list the same seven names, so AgencyType to
        /// IAgencyType and back returns the starting member for each of them.
        /// </summary>
        public static AgencyType To(this IAgencyType x)
        {
            switch(x)
            {
                case IAgencyType.Buyer:
                    return AgencyType.Buyer;
                case IAgencyType.ForestOwner:
                    return AgencyType.ForestOwner;
                case IAgencyType.LoggingContractor:
                    return AgencyType.LoggingContractor;
                case IAgencyType.LoggingOrganisation:
                    return AgencyType.LoggingOrganisation;
                case IAgencyType.MachineOwner:
                    return AgencyType.MachineOwner;
                case IAgencyType.Other:
                    return AgencyType.Other;
                case IAgencyType.Seller:
                    return AgencyType.Seller;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IAgencyType>(x));
            }
        }
        /// <summary>
        /// Four auditor categories map by identical name. A member added to either enum needs a
        /// case here and in the inverse below, or converting it will throw.
        /// </summary>
        public static AuditorCategoryType To(this IAuditorCategoryType x)
        {
            switch(x)
            {
                case IAuditorCategoryType.Thirdparty:
                    return AuditorCategoryType.Thirdparty;
                case IAuditorCategoryType.LoggingOrganisation:
                    return AuditorCategoryType.LoggingOrganisation;
                case IAuditorCategoryType.LoggingContractor:
                    return AuditorCategoryType.LoggingContractor;
                case IAuditorCategoryType.Other:
                    return AuditorCategoryType.Other;
                // Throws for any value outside the four named cases, using the same message helper
                // as every other switch in this file.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IAuditorCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the auditor mapping; the two switches list the same four names, so a round
        /// trip through both returns the starting member.
        /// </summary>
        public static IAuditorCategoryType To(this AuditorCategoryType x)
        {
            switch(x)
            {
                case AuditorCategoryType.Thirdparty:
                    return IAuditorCategoryType.Thirdparty;
                case AuditorCategoryType.LoggingOrganisation:
                    return IAuditorCategoryType.LoggingOrganisation;
                case AuditorCategoryType.LoggingContractor:
                    return IAuditorCategoryType.LoggingContractor;
                case AuditorCategoryType.Other:
                    return IAuditorCategoryType.Other;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<AuditorCategoryType>(x));
            }
        }
        /// <summary>
        /// Merges twelve source cases into five target members. None, SwedishZacco and
        /// Skogforsk2004Norwayspruce become Consolidated; German becomes MatrixDiameter;
        /// GermanDistanceBased becomes MatrixDistanceDBH; Skogforsk2004Scotspine becomes
        /// NonLinearLatitude; LogisticTypeBarkModel becomes Logistic. The last five cases pass
        /// through by name.
        /// </summary>
        public static BarkFunctionCategoryType To(this IBarkFunctionCategoryType x)
        {
            switch(x)
            {
                // None does not become an absent value or an exception; it maps to Consolidated,
                // the same result as the two named models that follow.
                case IBarkFunctionCategoryType.None:
                    return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.SwedishZacco:
                    return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.German:
                    return BarkFunctionCategoryType.MatrixDiameter;
                case IBarkFunctionCategoryType.GermanDistanceBased:
                    return BarkFunctionCategoryType.MatrixDistanceDBH;
                // Skogforsk2004Scotspine and Skogforsk2004Norwayspruce go to different targets:
                // NonLinearLatitude and Consolidated.
                case IBarkFunctionCategoryType.Skogforsk2004Scotspine:
                    return BarkFunctionCategoryType.NonLinearLatitude;
                case IBarkFunctionCategoryType.Skogforsk2004Norwayspruce:
                    return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.LogisticTypeBarkModel:
                    return BarkFunctionCategoryType.Logistic;
                // From here on the source names match the target names one-to-one, so these five
                // values survive a round trip unchanged.
                case IBarkFunctionCategoryType.Consolidated:
                    return BarkFunctionCategoryType.Consolidated;
                case IBarkFunctionCategoryType.MatrixDiameter:
                    return BarkFunctionCategoryType.MatrixDiameter;
                case IBarkFunctionCategoryType.MatrixDistanceDBH:
                    return BarkFunctionCategoryType.MatrixDistanceDBH;
                case IBarkFunctionCategoryType.NonLinearLatitude:
                    return BarkFunctionCategoryType.NonLinearLatitude;
                case IBarkFunctionCategoryType.Logistic:
                    return BarkFunctionCategoryType.Logistic;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBarkFunctionCategoryType>(x));
            }
        }
        /// <summary>
        /// Produces only the five names that the target enum has, so a round trip loses the
        /// original. For example, German becomes MatrixDiameter and comes back as MatrixDiameter,
        /// not German; None becomes Consolidated and comes back as Consolidated. None of the seven
        /// older source names can be produced by this method.
        /// </summary>
        public static IBarkFunctionCategoryType To(this BarkFunctionCategoryType x)
        {
            switch(x)
            {
                case BarkFunctionCategoryType.Consolidated:
                    return IBarkFunctionCategoryType.Consolidated;
                case BarkFunctionCategoryType.MatrixDiameter:
                    return IBarkFunctionCategoryType.MatrixDiameter;
                case BarkFunctionCategoryType.MatrixDistanceDBH:
                    return IBarkFunctionCategoryType.MatrixDistanceDBH;
                case BarkFunctionCategoryType.NonLinearLatitude:
                    return IBarkFunctionCategoryType.NonLinearLatitude;
                case BarkFunctionCategoryType.Logistic:
                    return IBarkFunctionCategoryType.Logistic;
                // Any value outside the five target members throws; there is no fallback to
                // Consolidated.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BarkFunctionCategoryType>(x));
            }
        }
        /// <summary>
        /// Three bio-energy adaption members map by identical name, including the combined
        /// Loggingresiduesandstumps, which is a separate member and not built from the other two.
        /// </summary>
        public static BioEnergyAdaptionType To(this IBioEnergyAdaptionType x)
        {
            switch(x)
            {
                case IBioEnergyAdaptionType.Loggingresidues:
                    return BioEnergyAdaptionType.Loggingresidues;
                case IBioEnergyAdaptionType.Stumps:
                    return BioEnergyAdaptionType.Stumps;
                case IBioEnergyAdaptionType.Loggingresiduesandstumps:
                    return BioEnergyAdaptionType.Loggingresiduesandstumps;
                // An unlisted value throws; the mapping does not try to split a value into
                // residues and stumps.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBioEnergyAdaptionType>(x));
            }
        }
        /// <summary>
        /// Inverse of the bio-energy mapping; it lists the same three names, so a round trip
        /// returns the starting member.
        /// </summary>
        public static IBioEnergyAdaptionType To(this BioEnergyAdaptionType x)
        {
            switch(x)
            {
                case BioEnergyAdaptionType.Loggingresidues:
                    return IBioEnergyAdaptionType.Loggingresidues;
                case BioEnergyAdaptionType.Stumps:
                    return IBioEnergyAdaptionType.Stumps;
                case BioEnergyAdaptionType.Loggingresiduesandstumps:
                    return IBioEnergyAdaptionType.Loggingresiduesandstumps;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BioEnergyAdaptionType>(x));
            }
        }
        /// <summary>
        /// Boom positioning has only two members, Felling and Lastlogcut, each mapped by name.
        /// </summary>
        public static BoomPositioningCategoryType To(this IBoomPositioningCategoryType x)
        {
            switch(x)
            {
                case IBoomPositioningCategoryType.Felling:
                    return BoomPositioningCategoryType.Felling;
                case IBoomPositioningCategoryType.Lastlogcut:
                    return BoomPositioningCategoryType.Lastlogcut;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBoomPositioningCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the boom positioning mapping, with the same two cases and the same throwing
        /// default.
        /// </summary>
        public static IBoomPositioningCategoryType To(this BoomPositioningCategoryType x)
        {
            switch(x)
            {
                case BoomPositioningCategoryType.Felling:
                    return IBoomPositioningCategoryType.Felling;
                case BoomPositioningCategoryType.Lastlogcut:
                    return IBoomPositioningCategoryType.Lastlogcut;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BoomPositioningCategoryType>(x));
            }
        }
        /// <summary>
        /// Four bucking criteria members with long names map by identical name. A rename on either
        /// side must be made in both this switch and its inverse, or the renamed value lands in
        /// default.
        /// </summary>
        public static BuckingCriteriaType To(this IBuckingCriteriaType x)
        {
            switch(x)
            {
                case IBuckingCriteriaType.Nolimit:
                    return BuckingCriteriaType.Nolimit;
                case IBuckingCriteriaType.Forbiddentobuckthelogevenmanually:
                    return BuckingCriteriaType.Forbiddentobuckthelogevenmanually;
                case IBuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed:
                    return BuckingCriteriaType.Thelogisexcludedfromapportionmentbuckingonlybuckingaccordingtovalueallowed;
                case IBuckingCriteriaType.Onlylogsbuckedmanuallyallowed:
                    return BuckingCriteriaType.Onlylogsbuckedmanuallyallowed;
                // Unlisted values throw; there is no fallback to Nolimit.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IBuckingCriteriaType>(x));
            }
        }
        /// <summary>
        /// Inverse of the bucking criteria mapping; the four names match exactly, so a round trip
        /// is lossless.
        /// </summary>
        public static IBuckingCriteriaType To(this BuckingCriteriaType x)
        {
            switch(x)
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<BuckingCriteriaType>(x));
            }
        }
        /// <summary>
        /// Both is its own member and is mapped directly, not built from ExtrapolationFunction and
        /// ExtrapolationTable.
        /// </summary>
        public static ButtEndProfileExtrapolationMethodType To(this IButtEndProfileExtrapolationMethodType x)
        {
            switch(x)
            {
                case IButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case IButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                    return ButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case IButtEndProfileExtrapolationMethodType.Both:
                    return ButtEndProfileExtrapolationMethodType.Both;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IButtEndProfileExtrapolationMethodType>(x));
            }
        }
        /// <summary>
        /// Inverse of the extrapolation method mapping, with the same three names.
        /// </summary>
        public static IButtEndProfileExtrapolationMethodType To(this ButtEndProfileExtrapolationMethodType x)
        {
            switch(x)
            {
                case ButtEndProfileExtrapolationMethodType.ExtrapolationFunction:
                    return IButtEndProfileExtrapolationMethodType.ExtrapolationFunction;
                case ButtEndProfileExtrapolationMethodType.ExtrapolationTable:
                    return IButtEndProfileExtrapolationMethodType.ExtrapolationTable;
                case ButtEndProfileExtrapolationMethodType.Both:
                    return IButtEndProfileExtrapolationMethodType.Both;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ButtEndProfileExtrapolationMethodType>(x));
            }
        }
        /// <summary>
        /// Three calibration reasons map by name; Otherreason is an ordinary member here, not a
        /// catch-all, so unknown values still reach default and throw.
        /// </summary>
        public static CalibrationReasonType To(this ICalibrationReasonType x)
        {
            switch(x)
            {
                case ICalibrationReasonType.Repairofmeasurementsystem:
                    return CalibrationReasonType.Repairofmeasurementsystem;
                case ICalibrationReasonType.Changeinweatherconditions:
                    return CalibrationReasonType.Changeinweatherconditions;
                case ICalibrationReasonType.Otherreason:
                    return CalibrationReasonType.Otherreason;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICalibrationReasonType>(x));
            }
        }
        /// <summary>
        /// Inverse of the calibration reason mapping; the three cases match those above.
        /// </summary>
        public static ICalibrationReasonType To(this CalibrationReasonType x)
        {
            switch(x)
            {
                case CalibrationReasonType.Repairofmeasurementsystem:
                    return ICalibrationReasonType.Repairofmeasurementsystem;
                case CalibrationReasonType.Changeinweatherconditions:
                    return ICalibrationReasonType.Changeinweatherconditions;
                case CalibrationReasonType.Otherreason:
                    return ICalibrationReasonType.Otherreason;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CalibrationReasonType>(x));
            }
        }
        /// <summary>
        /// Notdefined is a named member mapped like ZIPDEFLATE, not a fallback; a value matching
        /// neither case still throws.
        /// </summary>
        public static CompressionCategoryType To(this ICompressionCategoryType x)
        {
            switch(x)
            {
                case ICompressionCategoryType.ZIPDEFLATE:
                    return CompressionCategoryType.ZIPDEFLATE;
                case ICompressionCategoryType.Notdefined:
                    return CompressionCategoryType.Notdefined;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICompressionCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the compression mapping, with the same two members.
        /// </summary>
        public static ICompressionCategoryType To(this CompressionCategoryType x)
        {
            switch(x)
            {
                case CompressionCategoryType.ZIPDEFLATE:
                    return ICompressionCategoryType.ZIPDEFLATE;
                case CompressionCategoryType.Notdefined:
                    return ICompressionCategoryType.Notdefined;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CompressionCategoryType>(x));
            }
        }
        /// <summary>
        /// The two control-log diameter categories, ub and ob, map by identical name; the lowercase
        /// names are kept exactly as declared.
        /// </summary>
        public static ControlLogDiameterCategoryType To(this IControlLogDiameterCategoryType x)
        {
            switch(x)
            {
                case IControlLogDiameterCategoryType.ub:
                    return ControlLogDiameterCategoryType.ub;
                case IControlLogDiameterCategoryType.ob:
                    return ControlLogDiameterCategoryType.ob;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IControlLogDiameterCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the diameter category mapping for ub and ob.
        /// </summary>
        public static IControlLogDiameterCategoryType To(this ControlLogDiameterCategoryType x)
        {
            switch(x)
            {
                case ControlLogDiameterCategoryType.ub:
                    return IControlLogDiameterCategoryType.ub;
                case ControlLogDiameterCategoryType.ob:
                    return IControlLogDiameterCategoryType.ob;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ControlLogDiameterCategoryType>(x));
            }
        }
        /// <summary>
        /// Ten cutting reasons map one-to-one by name, from Automatic through Othermanual. No
        /// reason is merged with another, so the inverse restores every value.
        /// </summary>
        public static CuttingReasonType To(this ICuttingReasonType x)
        {
            switch(x)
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
                // Only the ten listed reasons are accepted; anything else throws rather than
                // becoming Othermanual.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<ICuttingReasonType>(x));
            }
        }
        /// <summary>
        /// Inverse of the cutting reason mapping; it lists the same ten names in the same order.
        /// </summary>
        public static ICuttingReasonType To(this CuttingReasonType x)
        {
            switch(x)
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<CuttingReasonType>(x));
            }
        }
        /// <summary>
        /// Four delivery estimation methods map by name; Other is a regular member, not a default
        /// for unknown values.
        /// </summary>
        public static DeliveryEstimationMethodType To(this IDeliveryEstimationMethodType x)
        {
            switch(x)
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDeliveryEstimationMethodType>(x));
            }
        }
        /// <summary>
        /// Inverse of the delivery estimation method mapping, with the same four cases.
        /// </summary>
        public static IDeliveryEstimationMethodType To(this DeliveryEstimationMethodType x)
        {
            switch(x)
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
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DeliveryEstimationMethodType>(x));
            }
        }
        /// <summary>
        /// Nine delivery estimation units map one-to-one by name, so volume, mass and count units
        /// are never translated into one another here.
        /// </summary>
        public static DeliveryEstimationUnitType To(this IDeliveryEstimationUnitType x)
        {
            switch(x)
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
                // Throws for any unit outside the nine; no unit conversion is attempted.
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDeliveryEstimationUnitType>(x));
            }
        }
        /// <summary>
        /// Inverse of the unit mapping; the nine cases match those above, so a round trip is
        /// lossless.
        /// </summary>
        public static IDeliveryEstimationUnitType To(this DeliveryEstimationUnitType x)
        {
            switch(x)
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
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DeliveryEstimationUnitType>(x));
            }
        }
        /// <summary>
        /// Two diameter class adjustment members map by identical name.
        /// </summary>
        public static DiameterClassAdjustmentType To(this IDiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case IDiameterClassAdjustmentType.DiameterClassAdjustment1:
                    return DiameterClassAdjustmentType.DiameterClassAdjustment1;
                case IDiameterClassAdjustmentType.DiameterClassAdjustment2:
                    return DiameterClassAdjustmentType.DiameterClassAdjustment2;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDiameterClassAdjustmentType>(x));
            }
        }
        /// <summary>
        /// Inverse of the adjustment mapping, with the same two cases.
        /// </summary>
        public static IDiameterClassAdjustmentType To(this DiameterClassAdjustmentType x)
        {
            switch(x)
            {
                case DiameterClassAdjustmentType.DiameterClassAdjustment1:
                    return IDiameterClassAdjustmentType.DiameterClassAdjustment1;
                case DiameterClassAdjustmentType.DiameterClassAdjustment2:
                    return IDiameterClassAdjustmentType.DiameterClassAdjustment2;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DiameterClassAdjustmentType>(x));
            }
        }
        /// <summary>
        /// Merges four source cases into two target members. CalculatedEstonianmid and
        /// CalculatedNorwegianmid both become Midpoint, so the result no longer records which
        /// calculation was named.
        /// </summary>
        public static DiameterClassCategoryType To(this IDiameterClassCategoryType x)
        {
            switch(x)
            {
                case IDiameterClassCategoryType.Top:
                    return DiameterClassCategoryType.Top;
                case IDiameterClassCategoryType.Midpoint:
                    return DiameterClassCategoryType.Midpoint;
                // This and the next case deliberately share the Midpoint result with the plain
                // Midpoint case above.
                case IDiameterClassCategoryType.CalculatedEstonianmid:
                    return DiameterClassCategoryType.Midpoint;
                case IDiameterClassCategoryType.CalculatedNorwegianmid:
                    return DiameterClassCategoryType.Midpoint;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDiameterClassCategoryType>(x));
            }
        }
        /// <summary>
        /// Produces only Top and Midpoint. CalculatedNorwegianmid becomes Midpoint and comes back
        /// as Midpoint, so the two calculated names are never restored.
        /// </summary>
        public static IDiameterClassCategoryType To(this DiameterClassCategoryType x)
        {
            switch(x)
            {
                case DiameterClassCategoryType.Top:
                    return IDiameterClassCategoryType.Top;
                case DiameterClassCategoryType.Midpoint:
                    return IDiameterClassCategoryType.Midpoint;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DiameterClassCategoryType>(x));
            }
        }
        /// <summary>
        /// Three diameter measurement categories, Average, First and Second, map by identical name.
        /// </summary>
        public static DiameterMeasurementCategoryType To(this IDiameterMeasurementCategoryType x)
        {
            switch(x)
            {
                case IDiameterMeasurementCategoryType.Average:
                    return DiameterMeasurementCategoryType.Average;
                case IDiameterMeasurementCategoryType.First:
                    return DiameterMeasurementCategoryType.First;
                case IDiameterMeasurementCategoryType.Second:
                    return DiameterMeasurementCategoryType.Second;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDiameterMeasurementCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the measurement category mapping; it lists the same three names, so a round
        /// trip is lossless.
        /// </summary>
        public static IDiameterMeasurementCategoryType To(this DiameterMeasurementCategoryType x)
        {
            switch(x)
            {
                case DiameterMeasurementCategoryType.Average:
                    return IDiameterMeasurementCategoryType.Average;
                case DiameterMeasurementCategoryType.First:
                    return IDiameterMeasurementCategoryType.First;
                case DiameterMeasurementCategoryType.Second:
                    return IDiameterMeasurementCategoryType.Second;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DiameterMeasurementCategoryType>(x));
            }
        }
        /// <summary>
        /// Two diameter section usages, Buyer and Commercial, map by name.
        /// </summary>
        public static DiameterSectionUsageType To(this IDiameterSectionUsageType x)
        {
            switch(x)
            {
                case IDiameterSectionUsageType.Buyer:
                    return DiameterSectionUsageType.Buyer;
                case IDiameterSectionUsageType.Commercial:
                    return DiameterSectionUsageType.Commercial;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDiameterSectionUsageType>(x));
            }
        }
        /// <summary>
        /// Inverse of the section usage mapping, with the same two cases.
        /// </summary>
        public static IDiameterSectionUsageType To(this DiameterSectionUsageType x)
        {
            switch(x)
            {
                case DiameterSectionUsageType.Buyer:
                    return IDiameterSectionUsageType.Buyer;
                case DiameterSectionUsageType.Commercial:
                    return IDiameterSectionUsageType.Commercial;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DiameterSectionUsageType>(x));
            }
        }
        /// <summary>
        /// Two distribution categories map by name: counting logs and measuring their volume stay
        /// distinct.
        /// </summary>
        public static DistributionCategoryType To(this IDistributionCategoryType x)
        {
            switch(x)
            {
                case IDistributionCategoryType.Numberoflogs:
                    return DistributionCategoryType.Numberoflogs;
                case IDistributionCategoryType.Volumeoflogs:
                    return DistributionCategoryType.Volumeoflogs;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IDistributionCategoryType>(x));
            }
        }
        /// <summary>
        /// Inverse of the distribution mapping, with the same two cases.
        /// </summary>
        public static IDistributionCategoryType To(this DistributionCategoryType x)
        {
            switch(x)
            {
                case DistributionCategoryType.Numberoflogs:
                    return IDistributionCategoryType.Numberoflogs;
                case DistributionCategoryType.Volumeoflogs:
                    return IDistributionCategoryType.Volumeoflogs;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<DistributionCategoryType>(x));
            }
        }
        /// <summary>
        /// None here is an ordinary encoding member mapped to None, unlike
        /// IBarkFunctionCategoryType.None above, which becomes Consolidated.
        /// </summary>
        public static EncodingMethodType To(this IEncodingMethodType x)
        {
            switch(x)
            {
                case IEncodingMethodType.Base64:
                    return EncodingMethodType.Base64;
                case IEncodingMethodType.None:
                    return EncodingMethodType.None;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<IEncodingMethodType>(x));
            }
        }
        /// <summary>
        /// Inverse of the encoding mapping, with Base64 and None as its only cases; any other value
        /// throws.
        /// </summary>
        public static IEncodingMethodType To(this EncodingMethodType x)
        {
            switch(x)
            {
                case EncodingMethodType.Base64:
                    return IEncodingMethodType.Base64;
                case EncodingMethodType.None:
                    return IEncodingMethodType.None;
                default:
                    throw new System.NotSupportedException(EnumHelper.GetTypeAndNameOf<EncodingMethodType>(x));
            }
        }
    }
}
