/*
 * Converts harvesting quality control, object instruction, carrier repair reason and combined
 * machine time records from several schema versions (V2p1, V3p0, V3p2, V3p3, V3p4, V4p0) into the
 * V3p5 types. Most conversions use a pair of steps: a method taking the version-neutral interface
 * tests the argument against each version interface and hands it to that version's overload, which
 * then builds the V3p5 object. Version overloads return null when IsDefault() is true; otherwise
 * they copy scalar fields and convert nested values through further To() overloads. Array
 * overloads map each element through the single-item dispatcher. All methods are static extensions
 * with no shared state, so they can be called in any order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    public static partial class Transform
    {
        /// <summary>
        /// Element-wise array conversion; the per-item To() for
        /// IProductDefinitionMachineHarvestingQualityControlType is defined in another part of this
        /// partial class.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType[] To(this IProductDefinitionMachineHarvestingQualityControlType[] xs) => xs.To(x => x.To());
        /// <summary>
        /// Only DBH is copied as is; ReferenceDiameter, StemGrade, StemDiameters and Log each go
        /// through their own To() overloads, so any change to their types has to happen there.
        /// </summary>
        public static SingleTreeProcessedStemHarvestingQualityControlType To(this ISingleTreeProcessedStemHarvestingQualityControlType x) => x.IsDefault() ? null : new SingleTreeProcessedStemHarvestingQualityControlType {
            DBH = x.DBH,
            ReferenceDiameter = x.ReferenceDiameter.To(),
            StemGrade = x.StemGrade.To(),
            StemDiameters = x.StemDiameters.To(),
            Log = x.Log.To(),
        };
        /// <summary>
        /// The type tests run newest first (V4p0, V3p2, V3p0, V2p1), so an object implementing
        /// several of these interfaces takes the first match. An input that matches none, including
        /// null, yields null.
        /// </summary>
        public static StemHarvestingQualityControlType To(this IStemHarvestingQualityControlType x) =>
              x is V4p0.IStemHarvestingQualityControlType v4p0 ? v4p0.To()
            : x is V3p2.IStemHarvestingQualityControlType v3p2 ? v3p2.To()
            : x is V3p0.IStemHarvestingQualityControlType v3p0 ? v3p0.To()
            : x is V2p1.IStemHarvestingQualityControlType v2p1 ? v2p1.To()
            : null;

        /// <summary>
        /// The V2p1 source has no StemCode, StumpTreatment or BoomPositioning, so those target
        /// properties keep their defaults.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x) => x.IsDefault() ? null : new StemHarvestingQualityControlType {
            StemKey = x.StemKey,
            ObjectKey = x.ObjectKey,
            SubObjectKey = x.SubObjectKey,
            SpeciesGroupKey = x.SpeciesGroupKey,
            OperatorKey = x.OperatorKey,
            HarvestDate = x.HarvestDate,
            HarvestDateSpecified = x.HarvestDateSpecified,
            BioEnergyAdaption = x.BioEnergyAdaption.To(),
            BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
            StemNumber = x.StemNumber,
            ProcessingCategory = x.ProcessingCategory.To(),
            StemCoordinates = x.StemCoordinates.To(),
            Extension = x.Extension.To(),
            Item = x.Item.To(),
            ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
            ControlStemInfo = x.ControlStemInfo.To()
        };

        /// <summary>
        /// Same mapping as V2p1 plus StemCode and StumpTreatment, with the Specified flag copied so
        /// the optional value stays marked present or absent.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x) => x.IsDefault() ? null : new StemHarvestingQualityControlType {
            StemKey = x.StemKey,
            ObjectKey = x.ObjectKey,
            SubObjectKey = x.SubObjectKey,
            SpeciesGroupKey = x.SpeciesGroupKey,
            OperatorKey = x.OperatorKey,
            HarvestDate = x.HarvestDate,
            HarvestDateSpecified = x.HarvestDateSpecified,
            BioEnergyAdaption = x.BioEnergyAdaption.To(),
            BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
            StemNumber = x.StemNumber,
            ProcessingCategory = x.ProcessingCategory.To(),
            StemCoordinates = x.StemCoordinates.To(),
            Extension = x.Extension.To(),
            Item = x.Item.To(),
            StemCode = x.StemCode.To(),
            StumpTreatment = x.StumpTreatment,
            StumpTreatmentSpecified = x.StumpTreatmentSpecified,
            ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
            ControlStemInfo = x.ControlStemInfo.To()
        };

        /// <summary>
        /// Same mapping as V3p0 plus BoomPositioning, which is converted through its own To()
        /// overload.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V3p2.IStemHarvestingQualityControlType x) => x.IsDefault() ? null : new StemHarvestingQualityControlType {
            StemKey = x.StemKey,
            ObjectKey = x.ObjectKey,
            SubObjectKey = x.SubObjectKey,
            SpeciesGroupKey = x.SpeciesGroupKey,
            OperatorKey = x.OperatorKey,
            HarvestDate = x.HarvestDate,
            HarvestDateSpecified = x.HarvestDateSpecified,
            BioEnergyAdaption = x.BioEnergyAdaption.To(),
            BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
            StemNumber = x.StemNumber,
            ProcessingCategory = x.ProcessingCategory.To(),
            StemCoordinates = x.StemCoordinates.To(),
            Extension = x.Extension.To(),
            Item = x.Item.To(),
            StemCode = x.StemCode.To(),
            StumpTreatment = x.StumpTreatment,
            StumpTreatmentSpecified = x.StumpTreatmentSpecified,
            BoomPositioning = x.BoomPositioning.To(),
            ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
            ControlStemInfo = x.ControlStemInfo.To()
        };

        /// <summary>
        /// V4p0 keys are not strings, so each key is turned into text with ToStr(). SubObjectKey
        /// becomes null unless SubObjectKeySpecified is set, which keeps an absent optional key
        /// from being written as a converted default value.
        /// </summary>
        public static StemHarvestingQualityControlType To(this V4p0.IStemHarvestingQualityControlType x) => x.IsDefault() ? null : new StemHarvestingQualityControlType {
            StemKey = x.StemKey.ToStr(),
            ObjectKey = x.ObjectKey.ToStr(),
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
            SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
            OperatorKey = x.OperatorKey.ToStr(),
            HarvestDate = x.HarvestDate,
            HarvestDateSpecified = x.HarvestDateSpecified,
            BioEnergyAdaption = x.BioEnergyAdaption.To(),
            BioEnergyAdaptionSpecified = x.BioEnergyAdaptionSpecified,
            StemNumber = x.StemNumber,
            ProcessingCategory = x.ProcessingCategory.To(),
            StemCoordinates = x.StemCoordinates.To(),
            Extension = x.Extension.To(),
            Item = x.Item.To(),
            StemCode = x.StemCode.First(y => y?.Value),
            StumpTreatment = x.StumpTreatment,
            StumpTreatmentSpecified = x.StumpTreatmentSpecified,
            BoomPositioning = x.BoomPositioning.To(),
            ControlMeasurementDefinition = x.ControlMeasurementDefinition.To(),
            ControlStemInfo = x.ControlStemInfo.To()
        };

        /// <summary>
        /// Array form of the stem dispatcher; each element may come from a different version.
        /// </summary>
        public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// V3p0 is tested before V2p1, and V4p0 before both, so the most specific conversion
        /// handles an object that matches more than one interface.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x) =>
              x is V4p0.IObjectInstructionType v4p0 ? v4p0.To()
            : x is V3p0.IObjectInstructionType v3p0 ? v3p0.To()
            : x is V2p1.IObjectInstructionType v2p1 ? v2p1.To()
            : null;

        /// <summary>
        /// The V2p1 instruction holds its object definitions as a collection, but the V3p5 target
        /// has a single ObjectDefinition, so only the element returned by First() is converted.
        /// </summary>
        public static ObjectInstructionType To(this V2p1.IObjectInstructionType x) => x.IsDefault() ? null : new ObjectInstructionType {
            ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.First().To(),
            DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
        };

        /// <summary>
        /// V3p0 already holds one object definition, so it goes through the single-item dispatcher.
        /// </summary>
        public static ObjectInstructionType To(this V3p0.IObjectInstructionType x) => x.IsDefault() ? null : new ObjectInstructionType {
            ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.To(),
            DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
        };

        /// <summary>
        /// In V4p0 the diameter section definitions sit inside the object definition instead of on
        /// the instruction. The cast is attempted on the definition; when it is not a V4p0
        /// definition the ?. short-circuits and DiameterSectionDefinition becomes null.
        /// </summary>
        public static ObjectInstructionType To(this V4p0.IObjectInstructionType x) => x.IsDefault() ? null : new ObjectInstructionType {
            ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
            ObjectDefinition = x.ObjectDefinition.To(),
            DiameterSectionDefinition = (x.ObjectDefinition as V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To(),
        };

        /// <summary>
        /// Three-way dispatcher for object definitions, newest first; unmatched input gives null.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x) =>
              x is V4p0.IObjectDefinitionObjectInstructionType v4p0 ? v4p0.To()
            : x is V3p0.IObjectDefinitionObjectInstructionType v3p0 ? v3p0.To()
            : x is V2p1.IObjectDefinitionObjectInstructionType v2p1 ? v2p1.To()
            : null;

        /// <summary>
        /// Identifier fields use To(required: false), unlike the generic To&lt;T&gt;() used by the
        /// V4p0 overload.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null : new ObjectDefinitionObjectInstructionType {
            ObjectUserID = x.ObjectUserID.To(required: false),
            ObjectName = x.ObjectName,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(required: false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject.To(),
            AuditingOrganisation = x.AuditingOrganisation.To(required: false),
            Extension = x.Extension.To(),
            TextToMachine = x.TextToMachine,
            SubObject = x.SubObject.To(),
            ProductUserID = x.ProductUserID.To(),
            DiameterSectionUserID = x.DiameterSectionUserID.To()
        };

        /// <summary>
        /// Field-for-field the same mapping as the V2p1 overload, repeated because the source
        /// interface is a different type.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null : new ObjectDefinitionObjectInstructionType {
            ObjectUserID = x.ObjectUserID.To(required: false),
            ObjectName = x.ObjectName,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(required: false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject.To(),
            AuditingOrganisation = x.AuditingOrganisation.To(required: false),
            Extension = x.Extension.To(),
            TextToMachine = x.TextToMachine,
            SubObject = x.SubObject.To(),
            ProductUserID = x.ProductUserID.To(),
            DiameterSectionUserID = x.DiameterSectionUserID.To()
        };

        /// <summary>
        /// V4p0 user IDs and the real estate ID are converted with the generic To&lt;T&gt;() naming
        /// the target type. Product user IDs come from the wrapper ProductUserIDs, which the
        /// overload just below unwraps.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null : new ObjectDefinitionObjectInstructionType {
            ObjectUserID = x.ObjectUserID.To<UserIDType>(),
            ObjectName = x.ObjectName,
            ObjectModificationDate = x.ObjectModificationDate.To(),
            ForestCertification = x.ForestCertification.To(),
            LoggingForm = x.LoggingForm.To(),
            ObjectArea = x.ObjectArea,
            ObjectAreaSpecified = x.ObjectAreaSpecified,
            LoggingOrganisation = x.LoggingOrganisation.To(),
            ForestOwner = x.ForestOwner.To(required: false),
            ContractNumber = x.ContractNumber.To(),
            RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
            AuditingOrganisation = x.AuditingOrganisation.To(required: false),
            Extension = x.Extension.To(),
            TextToMachine = x.TextToMachine,
            SubObject = x.SubObject.To(),
            ProductUserID = x.ProductUserIDs.To(),
            DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>()
        };

        /// <summary>
        /// Only V4p0 and V2p1 have their own diameter section interfaces here; any other
        /// implementation converts to null.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x) =>
              x is V4p0.IDiameterSectionDefinitionObjectInstructionType v4p0 ? v4p0.To()
            : x is V2p1.IDiameterSectionDefinitionObjectInstructionType v2p1 ? v2p1.To()
            : null;

        /// <summary>
        /// Optional user IDs are converted with required: false; usage is copied with its Specified
        /// flag so an absent usage stays absent.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x) => x.IsDefault() ? null : new DiameterSectionDefinitionObjectInstructionType {
            DiameterSectionUserID = x.DiameterSectionUserID.To(required: false),
            DiameterSectionName = x.DiameterSectionName,
            MinimumDiameter = x.MinimumDiameter,
            MinimumLength = x.MinimumLength,
            DiameterSectionUsage = x.DiameterSectionUsage.To(),
            DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
            SpeciesGroupUserID = x.SpeciesGroupUserID.To(required: false),
        };

        /// <summary>
        /// Same fields as V2p1, but both user IDs are converted with To&lt;UserIDType&gt;().
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V4p0.IDiameterSectionDefinitionObjectInstructionType x) => x.IsDefault() ? null : new DiameterSectionDefinitionObjectInstructionType {
            DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
            DiameterSectionName = x.DiameterSectionName,
            MinimumDiameter = x.MinimumDiameter,
            MinimumLength = x.MinimumLength,
            DiameterSectionUsage = x.DiameterSectionUsage.To(),
            DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
            SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
        };

        /// <summary>
        /// Array form of the diameter section dispatcher, used for V2p1 and V3p0 instructions.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Unwraps the V4p0 container. A null container or a null inner array gives null, because
        /// both accesses are null-conditional.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x) => x?.DiameterSectionDefinition?.To(y => y.To());

        /// <summary>
        /// Unwraps the product user ID container the same way. Each entry's Value is converted to
        /// UserIDType, and a null entry maps to null because of x?.
        /// </summary>
        public static UserIDType[] To(this IProductUserIDsType xs) => xs?.ProductUserID?.To(x => x?.Value.To<UserIDType>());

        /// <summary>
        /// Dispatches by version with the static-call form To(v4p0), which resolves to the same
        /// overloads as the extension form.
        /// </summary>
        public static CarrierRepairReasonType To(this ICarrierRepairReasonType x) =>
              x is V4p0.ICarrierRepairReasonType v4p0 ? To(v4p0)
            : x is V2p1.ICarrierRepairReasonType v2p1 ? To(v2p1)
            : null;

        /// <summary>
        /// V2p1 carries a single Item that converts directly through its own To().
        /// </summary>
        public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x) => x.IsDefault() ? null : new CarrierRepairReasonType {
            Item = x.Item.To(),
        };

        /// <summary>
        /// The V4p0 Item is one of four alternatives, and Match runs the lambda for whichever is
        /// present, in the order electrical, hydraulics, mechanical, air. Each lambda turns the raw
        /// Value into the matching V3p5 reason code enum through EnumHelper. A null x
        /// short-circuits the whole chain to null.
        /// </summary>
        public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x) => x?.Item.Match<CarrierRepairReasonType>(
            y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value) },
            y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value) },
            y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value) },
            y => new CarrierRepairReasonType { Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value) }
        );

        /// <summary>
        /// Element-wise array conversion using the run time overload defined lower in this file.
        /// </summary>
        public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) => xs.To(x => x.To());
        /// <summary>
        /// Down time is built with CombinedMachineDownTimeType constructors rather than version
        /// To() overloads; V3p4 is tested before V2p1, and any other input gives null.
        /// </summary>
        public static CombinedMachineDownTimeType To(this ICombinedMachineDownTimeType x) =>
              x is V3p4.ICombinedMachineDownTimeType v3p4 ? new CombinedMachineDownTimeType(v3p4)
            : x is V2p1.ICombinedMachineDownTimeType v2p1 ? new CombinedMachineDownTimeType(v2p1)
            : null;

        public static CombinedMachineDownTimeType[] To(this ICombinedMachineDownTimeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// No version dispatch here: the interface itself exposes every field. Keys and times are
        /// copied, and the nested run time, down time and unutilized time arrays go through the
        /// array overloads in this file, so each element is dispatched by its own version.
        /// </summary>
        public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x) => x.IsDefault() ? null : new CombinedMachineWorkTimeType {
            OperatorKey = x.OperatorKey,
            StartTime = x.StartTime,
            ObjectKey = x.ObjectKey,
            SubObjectKey = x.SubObjectKey,
            MonitoringSettingsKey = x.MonitoringSettingsKey,
            OtherMachineData = x.OtherMachineData.To(),
            CombinedMachineRunTime = x.CombinedMachineRunTime.To(),
            CombinedMachineDownTime = x.CombinedMachineDownTime.To(),
            CombinedUnutilizedTime = x.CombinedUnutilizedTime.To(),
            CombinedEndTime = x.CombinedEndTime,
            Extension = x.Extension.To(),
        };
        /// <summary>
        /// Converts the category and copies TimeLength unchanged as given.
        /// </summary>
        public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x) => x.IsDefault() ? null : new CombinedMachineRunTimeType {
            MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
            TimeLength = x.TimeLength
        };
        /// <summary>
        /// Builds a run time entry from a bare category and a separately supplied time length. This
        /// path has no IsDefault() check, unlike the other builders.
        /// </summary>
        public static CombinedMachineRunTimeType ToCombined(this IMachineRunTimeCategoryType x, string timeLength) => new CombinedMachineRunTimeType {
            MachineRunTimeCategory = x.To(),
            TimeLength = timeLength
        };

        /// <summary>
        /// V3p3 is checked before V2p1; anything else yields null.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x) =>
              x is V3p3.ICombinedUnutilizedTimeType v3p3 ? v3p3.To()
            : x is V2p1.ICombinedUnutilizedTimeType v2p1 ? v2p1.To()
            : null;

        /// <summary>
        /// V2p1 has no start time or extension, so StartTime, StartTimeSpecified and Extension keep
        /// their defaults.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V2p1.ICombinedUnutilizedTimeType x) => x.IsDefault() ? null : new CombinedUnutilizedTimeType {
            UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
            TimeLength = x.TimeLength,
        };

        /// <summary>
        /// V3p3 adds StartTime with its Specified flag and an Extension. The flag is copied as is,
        /// so a default StartTime stays marked as absent when the source says so.
        /// </summary>
        public static CombinedUnutilizedTimeType To(this V3p3.ICombinedUnutilizedTimeType x) => x.IsDefault() ? null : new CombinedUnutilizedTimeType {
            UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
            TimeLength = x.TimeLength,
            StartTime = x.StartTime,
            StartTimeSpecified = x.StartTimeSpecified,
            Extension = x.Extension.To()
        };
        /// <summary>
        /// Array form of the unutilized time dispatcher, used by the work time conversion above.
        /// </summary>
        public static CombinedUnutilizedTimeType[] To(this ICombinedUnutilizedTimeType[] xs) => xs.To(x => x.To());
    }
}
