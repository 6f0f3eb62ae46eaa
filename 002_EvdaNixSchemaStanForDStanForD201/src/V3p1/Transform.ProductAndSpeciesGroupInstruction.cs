/*
 * Converts StanForD 2010 records of any supported schema version (2.1, 3.0, 3.1, 3.6 and 4.0
 * interfaces) into the concrete V3p1 classes, as To extension methods on the shared Transform
 * partial class. Methods that take a version-neutral interface test the input against the
 * versioned interfaces, newest first, and pass it to a version-specific overload or to a V3p1
 * constructor. Each version-specific overload builds the V3p1 object in an initializer and calls
 * To again on its nested members, so one call converts a whole tree. Array overloads hand the
 * conversion to the shared StanForD2010 Transform.To helper. Inputs that Transform.IsDefault
 * flags, or that match no known version, come back as null, and the methods here keep no state of
 * their own.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Converts a mechanical repair reason code by passing its Value to EnumHelper.To for the
        /// V3p1 enum; unlike the record conversions, it has no IsDefault check, so the input is
        /// dereferenced as given.
        /// </summary>
        public static LoaderLinkageMechanicalRepairReasonCodeType To(this EvdaNix.Schema.StanForD.StanForD2010.ILoaderLinkageRepairReasonTypeMechanicalCode x) => EnumHelper.To<LoaderLinkageMechanicalRepairReasonCodeType>(x.Value);
        /// <summary>
        /// Produces null when Transform.IsDefault flags the interval; otherwise both times are
        /// copied unchanged and only the filter category goes through its own To conversion.
        /// </summary>
        public static ReportIntervalType To(this EvdaNix.Schema.StanForD.StanForD2010.IReportIntervalType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ReportIntervalType
            {
                ReportStartTime = x.ReportStartTime,
                ReportEndTime = x.ReportEndTime,
                ReportFilterCategory = x.ReportFilterCategory.To()
            } : null;

        /// <summary>
        /// Chooses the V3p1 short down time subtype from the versioned interfaces the record
        /// implements. The first test that matches wins. A null record matches no pattern and falls
        /// through to the final null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ShortDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType x)
        {
            // The parameter is copied into a local of the neutral interface type, and every
            // pattern test below runs against that local.
            EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType shortDownTime = x;

            // The V4p0 individual interface is tested first because its overload can still produce
            // a frequency record, depending on its extension. Frequency interfaces are therefore
            // checked only after every individual interface.
            if (shortDownTime is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualShortDownTimeType v4)
            {
                // The pattern variable's static type is the V4p0 interface, so overload resolution
                // picks the more specific V4p0 To below instead of calling this method again.
                return v4.To();
            }
            // Individual records from 3.2 and 2.1 have no extension lookup, so they always become
            // IndividualShortDownTimeType, through the constructor overload that matches their
            // interface.
            if (shortDownTime is EvdaNix.Schema.StanForD.StanForD2010.V3p2.IIndividualShortDownTimeType v3p2)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.IndividualShortDownTimeType(v3p2);
            }
            if (shortDownTime is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualShortDownTimeType v2)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.IndividualShortDownTimeType(v2);
            }
            // The 3.1 frequency interface, which carries the start and end times, is tested before
            // the V2p1 one. A record that implements both is built through the 3.1 constructor.
            if (shortDownTime is EvdaNix.Schema.StanForD.StanForD2010.V3p1.IFrequencyShortDownTimesType f)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.FrequencyShortDownTimesType(f);
            }
            if (shortDownTime is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IFrequencyShortDownTimesType f2)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.FrequencyShortDownTimesType(f2);
            }
            // A record that implements none of the five interfaces tested above gives null, not an
            // exception.
            return null;
        }
        /// <summary>
        /// Looks in the record's Extension for a FrequencyShortDownTimesExtension. If TryGet finds
        /// one, the result is a FrequencyShortDownTimesType built from the record and the extension
        /// together. Otherwise the record becomes a plain IndividualShortDownTimeType. The cast to
        /// ShortDownTimeType gives both branches of the conditional a common type.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ShortDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualShortDownTimeType x) => EvdaNix.Schema.StanForD.StanForD2010.V4p0.FrequencyShortDownTimesExtension.TryGet(x.Extension, out EvdaNix.Schema.StanForD.StanForD2010.V4p0.FrequencyShortDownTimesExtension frequencyShortDownTimes) ?
            (EvdaNix.Schema.StanForD.StanForD2010.V3p1.ShortDownTimeType)new EvdaNix.Schema.StanForD.StanForD2010.V3p1.FrequencyShortDownTimesType(x, frequencyShortDownTimes) :
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.IndividualShortDownTimeType(x);

        /// <summary>
        /// Converts each short down time with the dispatching To above, by passing it as the
        /// element conversion to the shared Transform.To helper. Elements of an unknown version
        /// therefore map to null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ShortDownTimeType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IShortDownTimeType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Unlike the other dispatchers in this class, this one asks Transform.IsDefault first and
        /// returns null before any version test. Every matching case goes through a V3p1
        /// constructor rather than an object initializer.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionOperationalMonitoringType To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x)) return null;

            EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType operationalMonitoring = x;

            // The order is 4.0, then 3.0, then the 2.1 species group definition with details and
            // key. A value that implements more than one of these is built through the constructor
            // for the newest one.
            if (operationalMonitoring is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionOperationalMonitoringType v4)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionOperationalMonitoringType(v4);
            }
            if (operationalMonitoring is EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionOperationalMonitoringType v3)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionOperationalMonitoringType(v3);
            }
            // For 2.1 the test uses the species group definition interface "with details and key",
            // not an operational monitoring interface. Only values that implement that interface
            // are converted from that version.
            if (operationalMonitoring is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionWithDetailsAndKeyType v2)
            {
                return new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionOperationalMonitoringType(v2);
            }
            // The value was not flagged as default, but no known version matched, so the caller
            // still gets null.
            return null;
        }
        /// <summary>
        /// Array form. Each element goes through the dispatching To above, with the shared
        /// Transform.To helper doing the array handling.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionOperationalMonitoringType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionOperationalMonitoringType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Converts an unutilized time category through EnumHelper.To on its Value, with no default
        /// check of its own.
        /// </summary>
        public static UnutilizedTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.IIndividualUnutilizedTimeCategoryType x) => EnumHelper.To<UnutilizedTimeCategoryType>(x.Value);
        /// <summary>
        /// Returns null for a default record. Otherwise it copies Value as it is and converts only
        /// the forwarded volume category, so a total keeps its number and gains the V3p1 category
        /// type.
        /// </summary>
        public static TotalForwardedVolumeType To(this EvdaNix.Schema.StanForD.StanForD2010.ITotalForwardedVolumeType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.TotalForwardedVolumeType
            {
                forwardedVolumeCategory = x.forwardedVolumeCategory.To(),
                Value = x.Value
            } : null;
        /// <summary>
        /// Array form of the forwarded volume conversion, passed to the shared Transform.To helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TotalForwardedVolumeType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ITotalForwardedVolumeType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Works the same way as the forwarded volume conversion: null for a default record, Value
        /// copied unchanged, harvested logs volume category converted.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TotalVolumeOfHarvestedLogsType To(this EvdaNix.Schema.StanForD.StanForD2010.ITotalVolumeOfHarvestedLogsType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.TotalVolumeOfHarvestedLogsType
            {
                harvestedLogsVolumeCategory = x.harvestedLogsVolumeCategory.To(),
                Value = x.Value
            } : null;
        /// <summary>
        /// Array form of the harvested logs volume conversion, passed to the shared Transform.To
        /// helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TotalVolumeOfHarvestedLogsType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ITotalVolumeOfHarvestedLogsType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Sends a classified product definition to the overload for the newest versioned interface
        /// it implements, in the order 4.0, 3.1, 3.0, 2.1. A 3.1 input is still rebuilt as a new
        /// V3p1 object rather than returned as it is.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType x)
        {
            EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType instruction = x;

            // Each pattern variable has a versioned static type, so each v.To() call binds to one
            // of the versioned overloads below, never back to this dispatcher.
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType v4)
            {
                return v4.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType v3p1)
            {
                return v3p1.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType v3)
            {
                return v3.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType v2)
            {
                return v2.To();
            }
            // Inputs of any other version, and null, give null.
            return null;
        }
        /// <summary>
        /// Builds from a 2.1 product definition. ProductInfo and ProductVersion use the generic To
        /// with the V3p1 InfoType and VersionType named. The 2.1 interface supplies no presentation
        /// order, description or product class, so those members keep their defaults in the result.
        /// ProductCreationDate and ProductCreationDateSpecified are copied together, so the date
        /// and its presence flag stay in step.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.InfoType>(),
                ProductVersion = x.ProductVersion.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.VersionType>(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To()
            } : null;

        /// <summary>
        /// Builds from a 3.0 product definition. Compared with the 2.1 overload, it also converts
        /// ProductPresentationOrder and ProductDescription, and it uses the plain To for info and
        /// version. ProductClass is still not set, so it keeps its default.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To()
            } : null;

        /// <summary>
        /// Builds from a 3.1 interface into the 3.1 class. This is the first overload here that
        /// copies ProductClass. Scalars such as names, free buck flags and butt height are copied
        /// directly, and every nested definition goes through its own To conversion.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(),
                ProductClass = x.ProductClass,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To()
            } : null;

        /// <summary>
        /// Builds from a 4.0 product definition with the same set of members as the 3.1 overload.
        /// The one difference is SpeciesGroupUserID, which uses the generic To and names the V3p1
        /// UserIDType as the target.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionProductInstructionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductBuyer = x.ProductBuyer.To(),
                ProductClass = x.ProductClass,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode.To(),
                Extension = x.Extension.To(),
                ProductPresentationOrder = x.ProductPresentationOrder.To(),
                ProductDescription = x.ProductDescription.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.UserIDType>()
            } : null;

        /// <summary>
        /// Handles only the 4.0 and 2.1 product definition interfaces. Any other input, null
        /// included, gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType x)
        {
            EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType instruction = x;

            // The 4.0 interface is tested before 2.1, so a value that implements both takes the
            // 4.0 path and gets its user id through the typed UserIDType conversion.
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType v4)
            {
                return v4.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType v2)
            {
                return v2.To();
            }
            return null;
        }

        /// <summary>
        /// Returns null for a default 2.1 definition. Otherwise ProductUserID and Item are both
        /// converted by their own To overloads.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType
            {
                ProductUserID = x.ProductUserID.To(),
                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Same as the 2.1 overload, except that ProductUserID is converted with the generic To
        /// targeting the V3p1 UserIDType.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType
            {
                ProductUserID = x.ProductUserID.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.UserIDType>(),
                Item = x.Item.To()
            } : null;

        /// <summary>
        /// Array form. Each product definition goes through the dispatcher above, so elements of an
        /// unsupported version become null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionProductInstructionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Converts a whole product instruction. The header, the product definitions and the
        /// extension each go through their own To. The result is null when Transform.IsDefault
        /// flags the instruction.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.IProductInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductInstructionType
            {
                ProductInstructionHeader = x.ProductInstructionHeader.To(),
                ProductDefinition = x.ProductDefinition.To(),
                Extension = x.Extension.To()
            } : null;

        /// <summary>
        /// Species name and user id are copied unchanged, with no nested conversion. A default
        /// species definition gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesDefinitionType To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesDefinitionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesDefinitionType
            {
                SpeciesName = x.SpeciesName,
                SpeciesUserID = x.SpeciesUserID
            } : null;
        /// <summary>
        /// Array form of the species definition conversion, passed to the shared Transform.To
        /// helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesDefinitionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesDefinitionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        /// <summary>
        /// Sends a species group definition to the overload for the first match in the order 4.0,
        /// 3.6, 3.0, 2.1. Version 3.6 is checked before 3.0, so a value that implements both keeps
        /// the 3.6 mapping.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType x)
        {
            EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType instruction = x;

            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v4)
            {
                return v4.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3p6)
            {
                return v3p6.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType v3)
            {
                return v3.To();
            }
            if (instruction is EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType v2)
            {
                return v2.To();
            }
            // Inputs that match none of the four interfaces, null included, give null.
            return null;
        }

        /// <summary>
        /// Builds from a 2.1 species group definition. Info and version use the generic To with
        /// V3p1 types. StemCode is not set here, so it keeps its default.
        /// SpeciesGroupPresentationOrder is copied directly, while the grades, the functions and
        /// the nested species definitions are converted.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.InfoType>(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.VersionType>(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            } : null;

        /// <summary>
        /// Builds from a 3.0 species group definition. Unlike 2.1, it converts StemCode, and it
        /// uses the plain To for info and version.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            } : null;

        /// <summary>
        /// Builds from a 3.6 species group definition with the same member list and conversions as
        /// the 3.0 overload.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p6.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCode.To(),
                BarkFunction = x.BarkFunction.To(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            } : null;

        /// <summary>
        /// Builds from a 4.0 species group definition. The 4.0 StemCodes member is converted into
        /// the single V3p1 StemCode. Only the bark function that Transform.First picks from the 4.0
        /// BarkFunction member is converted; any others have no place in the 3.1 result.
        /// SpeciesGroupUserID is converted with the generic To to UserIDType.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType
            {
                SpeciesGroupModificationDate = x.SpeciesGroupModificationDate.To(),
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.UserIDType>(),
                SpeciesGroupName = x.SpeciesGroupName,
                SpeciesGroupInfo = x.SpeciesGroupInfo.To(),
                SpeciesGroupVersion = x.SpeciesGroupVersion.To(),
                StemTypeDefinition = x.StemTypeDefinition.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                Extension = x.Extension.To(),
                SpeciesGroupPresentationOrder = x.SpeciesGroupPresentationOrder,
                DBHHeight = x.DBHHeight.To(),
                Grades = x.Grades.To(),
                SoundKnotFunction = x.SoundKnotFunction.To(),
                ButtEndProfileExtrapolation = x.ButtEndProfileExtrapolation.To(),
                EstonianVolumeParameters = x.EstonianVolumeParameters.To(),
                StemCode = x.StemCodes.To(),
                BarkFunction = EvdaNix.Schema.StanForD.StanForD2010.Transform.First(x.BarkFunction).To(),
                SpeciesDefinition = x.SpeciesDefinition.To()
            } : null;

        /// <summary>
        /// Array form. Each species group definition goes through the dispatcher above.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupDefinitionSpeciesGroupInstructionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupDefinitionSpeciesGroupInstructionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());

        /// <summary>
        /// Converts a species group instruction by running the header, the species group
        /// definitions and the extension through their own To. A default instruction gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupInstructionType To(this EvdaNix.Schema.StanForD.StanForD2010.ISpeciesGroupInstructionType x) => !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ?
            new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SpeciesGroupInstructionType
            {
                SpeciesGroupInstructionHeader = x.SpeciesGroupInstructionHeader.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Extension = x.Extension.To(),
            } : null;

        /// <summary>
        /// Handles only the 3.0 and 2.1 attachment interfaces, in that order, so a value that
        /// implements both uses the 3.0 overload.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType To(this EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType x)
        {
            EvdaNix.Schema.StanForD.StanForD2010.IAttachmentType attachment = x;

            if (attachment is EvdaNix.Schema.StanForD.StanForD2010.V3p0.IAttachmentType v3)
            {
                return v3.To();
            }
            if (attachment is EvdaNix.Schema.StanForD.StanForD2010.V2p1.IAttachmentType v2)
            {
                return v2.To();
            }
            // Attachments of any other version, and null, give null.
            return null;
        }
    }
}
