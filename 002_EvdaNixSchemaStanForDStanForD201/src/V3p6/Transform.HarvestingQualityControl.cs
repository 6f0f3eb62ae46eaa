/*
 * Converts harvesting quality control data from the V2p1, V3p0, V3p3, V3p4 and V4p0 schema
 * interfaces into the concrete V3p6 types, through extension methods named To on the shared
 * partial Transform class. Conversion starts at the HarvestingQualityControlType mapper, which
 * maps the header, the machines and the extension; the machine mappers then go down into items,
 * control values, calibrations, products and logs. Where an interface can come from several schema
 * versions, a dispatcher tests the runtime type against each version-specific interface in turn
 * and calls that version's mapper. Each version mapper returns default when IsDefault flags its
 * source, and otherwise converts field by field. The only value passed down between mappers is the
 * header's modification date, which reaches the V2p1 machine mapper and its items.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    public static partial class Transform
    {
        /// <summary>
        /// Builds the V3p6 control values by handing the product definition, object definition,
        /// control stem settings and stem to their own To overloads. If IsDefault flags the source,
        /// the result is default rather than an object with converted empty parts.
        /// </summary>
        public static ControlValuesType To(this IControlValuesType x)
        {
            return !(x).IsDefault() ? new ControlValuesType()
            {
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                ControlStemSettings = x.ControlStemSettings.To(),
                Stem = x.Stem.To(),
            } : default;
        }

        /// <summary>
        /// Copies the calibration position and the adjustment value unchanged, with no unit or sign
        /// conversion.
        /// </summary>
        public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x)
        {
            return !(x).IsDefault() ? new DiameterCalibrationAdjustmentType()
            {
                diameterCalibrationPosition = x.diameterCalibrationPosition,
                Value = x.Value,
            } : default;
        }

        /// <summary>
        /// Converts element by element through the shared array helper, so each adjustment follows
        /// the single-item overload above, including its default rule.
        /// </summary>
        public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Chooses the version mapper from the runtime type. V4p0 is tested before V2p1, so a
        /// source that implements both interfaces takes the V4p0 path. A source that matches
        /// neither, including null, which never matches a type pattern, falls through to default.
        /// </summary>
        public static DiameterCalibrationType To(this IDiameterCalibrationType x)
        {
            IDiameterCalibrationType _x = x;
            switch (_x)
            {
                case V4p0.IDiameterCalibrationType v4: return v4.To();
                case V2p1.IDiameterCalibrationType v2: return v2.To();
            };
            return default;
        }

        /// <summary>
        /// V2p1 variant: SpeciesGroupUserID goes through the plain To overload and OperatorKey is
        /// copied as is. The date, reason, description and adjustments map the same way as in the
        /// V4p0 variant below.
        /// </summary>
        public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x)
        {
            return !(x).IsDefault() ? new DiameterCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                OperatorKey = x.OperatorKey,
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
            } : default;
        }

        /// <summary>
        /// V4p0 variant: the user ID is converted with the generic To targeting UserIDType, and
        /// OperatorKey is turned into a string with ToStr. The rest matches the V2p1 mapping field
        /// for field.
        /// </summary>
        public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x)
        {
            return !(x).IsDefault() ? new DiameterCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                OperatorKey = x.OperatorKey.ToStr(),
                CalibrationDate = x.CalibrationDate,
                DiameterCalibrationReason = x.DiameterCalibrationReason.To(),
                DiameterCalibrationDescription = x.DiameterCalibrationDescription,
                DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To(),
            } : default;
        }

        /// <summary>
        /// Each element goes through the dispatcher above, so the elements of one array may come
        /// from different schema versions.
        /// </summary>
        public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Root of the conversion. The machines receive the header's modification date so that V2p1
        /// machines can pass it on to their items. Because of the null-conditional access, a
        /// missing header passes null as the date and the machines are still converted.
        /// </summary>
        public static HarvestingQualityControlType To(this IHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new HarvestingQualityControlType()
            {
                HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To(),
                Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate),
                Extension = x.Extension.To(),
            } : default;
        }

        /// <summary>
        /// Butt-log adjustments have their own target type but map the same way as general length
        /// adjustments: the position and the value are copied unchanged.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x)
        {
            return !(x).IsDefault() ? new LengthCalibrationAdjustmentButtLogType()
            {
                lengthCalibrationPosition = x.lengthCalibrationPosition,
                Value = x.Value,
            } : default;
        }

        /// <summary>
        /// Applies the single butt-log mapper to each element through the shared array helper.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Copies the length calibration position and value directly. It is kept separate from the
        /// butt-log variant because the target types differ.
        /// </summary>
        public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x)
        {
            return !(x).IsDefault() ? new LengthCalibrationAdjustmentType()
            {
                lengthCalibrationPosition = x.lengthCalibrationPosition,
                Value = x.Value,
            } : default;
        }

        /// <summary>
        /// Converts element by element with the single-adjustment overload.
        /// </summary>
        public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Same dispatch order as the diameter calibration: V4p0 is tested first, then V2p1.
        /// Anything else yields default.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x)
        {
            ILengthCalibrationType _x = x;
            switch (_x)
            {
                case V4p0.ILengthCalibrationType v4: return v4.To();
                case V2p1.ILengthCalibrationType v2: return v2.To();
            };
            return default;
        }

        /// <summary>
        /// Unlike the diameter calibration, a length calibration carries two adjustment arrays,
        /// general and butt log, and each is converted by its own overload. The user ID and
        /// OperatorKey pass through without the conversions that the V4p0 variant needs.
        /// </summary>
        public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x)
        {
            return !(x).IsDefault() ? new LengthCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To(),
                OperatorKey = x.OperatorKey,
                CalibrationDate = x.CalibrationDate,
                LengthCalibrationReason = x.LengthCalibrationReason.To(),
                LengthCalibrationDescription = x.LengthCalibrationDescription,
                LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
            } : default;
        }

        /// <summary>
        /// V4p0 length calibration: UserIDType is targeted explicitly and OperatorKey is converted
        /// with ToStr. Both adjustment arrays map as in V2p1.
        /// </summary>
        public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x)
        {
            return !(x).IsDefault() ? new LengthCalibrationType()
            {
                SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>(),
                OperatorKey = x.OperatorKey.ToStr(),
                CalibrationDate = x.CalibrationDate,
                LengthCalibrationReason = x.LengthCalibrationReason.To(),
                LengthCalibrationDescription = x.LengthCalibrationDescription,
                LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To(),
                LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To(),
            } : default;
        }

        /// <summary>
        /// Dispatches each element separately, so one array can mix source versions.
        /// </summary>
        public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// The two category fields go through their own To conversions and the measured Value is
        /// copied as is.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new LogDiameterHarvestingQualityControlType()
            {
                logDiameterCategory = x.logDiameterCategory.To(),
                diameterMeasurementCategory = x.diameterMeasurementCategory.To(),
                Value = x.Value,
            } : default;
        }

        /// <summary>
        /// Applies the single-item mapper to each diameter entry.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// This dispatcher tests V2p1 before V4p0, the reverse of its neighbours. A source that
        /// implements both interfaces therefore takes the V2p1 path here. Unmatched input yields
        /// default.
        /// </summary>
        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
        {
            ILogHarvestingQualityControlType _x = x;
            switch (_x)
            {
                case V2p1.ILogHarvestingQualityControlType v2: return v2.To();
                case V4p0.ILogHarvestingQualityControlType v4: return v4.To();
            };
            return default;
        }

        /// <summary>
        /// Each Specified flag is copied together with its value, so TopSawing, FindButtEndFunction
        /// and CalibrationUseLog keep their presence state and not only their value. Volume,
        /// cutting category, diameter section production, extension and measurements are converted
        /// by their own overloads. Keys and length and diameter classes are copied.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new LogHarvestingQualityControlType()
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey,
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To(),
                CalibrationUseLog = x.CalibrationUseLog,
                CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                LogLengthClass = x.LogLengthClass,
                LogDiameterClass = x.LogDiameterClass,
            } : default;
        }

        /// <summary>
        /// Matches the V2p1 log mapping, except that ProductKey goes through ToStr.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new LogHarvestingQualityControlType()
            {
                LogKey = x.LogKey,
                ProductKey = x.ProductKey.ToStr(),
                LogVolume = x.LogVolume.To(),
                CuttingCategory = x.CuttingCategory.To(),
                DiameterSectionProduction = x.DiameterSectionProduction.To(),
                TopSawing = x.TopSawing,
                TopSawingSpecified = x.TopSawingSpecified,
                FindButtEndFunction = x.FindButtEndFunction,
                FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
                Extension = x.Extension.To(),
                LogMeasurement = x.LogMeasurement.To(),
                CalibrationUseLog = x.CalibrationUseLog,
                CalibrationUseLogSpecified = x.CalibrationUseLogSpecified,
                LogLengthClass = x.LogLengthClass,
                LogDiameterClass = x.LogDiameterClass,
            } : default;
        }

        /// <summary>
        /// Each log goes through the version dispatcher above.
        /// </summary>
        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Tests V4p0 first, then V2p1. Anything else, including null, yields default.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
        {
            ILogMeasurementHarvestingQualityControlType _x = x;
            switch (_x)
            {
                case V4p0.ILogMeasurementHarvestingQualityControlType v4: return v4.To();
                case V2p1.ILogMeasurementHarvestingQualityControlType v2: return v2.To();
            };
            return default;
        }

        /// <summary>
        /// The diameter lists are converted by their own overloads. LogLength and MeasurementDate
        /// are copied directly in V2p1, while the V4p0 variant runs LogLength through ToStr.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new LogMeasurementHarvestingQualityControlType()
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = x.ControlLogDiameter.To(),
                logMeasurementCategory = x.logMeasurementCategory.To(),
            } : default;
        }

        /// <summary>
        /// Differs from the V2p1 variant only in converting LogLength with ToStr.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new LogMeasurementHarvestingQualityControlType()
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.ToStr(),
                MeasurementDate = x.MeasurementDate,
                ControlLogDiameter = x.ControlLogDiameter.To(),
                logMeasurementCategory = x.logMeasurementCategory.To(),
            } : default;
        }

        /// <summary>
        /// Each measurement is dispatched separately through the overload above.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Tests the newest interface first: V4p0, V3p4, V3p3, V3p0, then V2p1. A source that
        /// implements several of them takes the first one that matches. Only the V2p1 branch uses
        /// the modification date; the other branches ignore it.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            IMachineHarvestingQualityControlType _x = x;
            switch (_x)
            {
                case V4p0.IMachineHarvestingQualityControlType v4: return v4.To();
                case V3p4.IMachineHarvestingQualityControlType v34: return v34.To();
                case V3p3.IMachineHarvestingQualityControlType v33: return v33.To();
                case V3p0.IMachineHarvestingQualityControlType v3: return v3.To();
                case V2p1.IMachineHarvestingQualityControlType v2: return v2.To(modificationDate);
            };
            return default;
        }

        /// <summary>
        /// V2p1 machine: the items receive the modification date, and the species group definition
        /// comes from GetSpeciesGroupDefinition instead of a property. BaseMachineManufacturerID
        /// and Tracking are not assigned, so they keep their default values in the result.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, IModificationDateType modificationDate)
        {
            return !(x).IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                Items = x.Items.To(modificationDate),
                SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To(),
            } : default;
        }

        /// <summary>
        /// V3p0 adds BaseMachineManufacturerID and reads SpeciesGroupDefinition directly. Items are
        /// converted without a modification date.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                Items = x.Items.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            } : default;
        }

        /// <summary>
        /// V3p3 is the first version that maps Tracking, and it converts it with
        /// ToTrackCoordinates. The other fields match the V3p0 mapping.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                Tracking = x.Tracking.ToTrackCoordinates(),
            } : default;
        }

        /// <summary>
        /// The same as V3p3, except that Tracking is converted with the plain To overload.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                Tracking = x.Tracking.To(),
            } : default;
        }

        /// <summary>
        /// V4p0 fills the head fields from MachineAttachmentManufacturer and
        /// MachineAttachmentModel, converts the user ID to UserIDType explicitly and assigns no
        /// Tracking.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new MachineHarvestingQualityControlType()
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To<UserIDType>(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                MachineHeadModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                Items = x.Items.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
            } : default;
        }

        /// <summary>
        /// The date is optional. Every element receives the same date, which only V2p1 machines
        /// use.
        /// </summary>
        public static MachineHarvestingQualityControlType[] To(this IMachineHarvestingQualityControlType[] xs, IModificationDateType modificationDate = default)
        {
            return xs.To(x => x.To(modificationDate));
        }

        /// <summary>
        /// Returns object because a machine's items can be either calibration values or control
        /// values. Calibration values are converted without the date, control values are given it,
        /// and anything else yields default.
        /// </summary>
        public static object To(this IMachineHarvestingQualityControlItemType x, IModificationDateType modificationDate)
        {
            IMachineHarvestingQualityControlItemType _x = x;
            switch (_x)
            {
                case ICalibrationValuesType cal: return cal.To();
                case StanForD2010.IControlValuesType cont: return cont.To(modificationDate);
            };
            return default;
        }

        /// <summary>
        /// Applies the item dispatcher to each element with one shared, optional modification date.
        /// </summary>
        public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, IModificationDateType modificationDate = default)
        {
            return xs.To(x => x.To(modificationDate));
        }

        /// <summary>
        /// Tests V4p0 first, then V2p1. Unmatched input yields default.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this IProductDefinitionMachineHarvestingQualityControlType x)
        {
            IProductDefinitionMachineHarvestingQualityControlType _x = x;
            switch (_x)
            {
                case V4p0.IProductDefinitionMachineHarvestingQualityControlType v4: return v4.To();
                case V2p1.IProductDefinitionMachineHarvestingQualityControlType v2: return v2.To();
            };
            return default;
        }

        /// <summary>
        /// ProductKey is copied directly and Item goes through its own To conversion.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V2p1.IProductDefinitionMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new ProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To(),
            } : default;
        }

        /// <summary>
        /// The same as V2p1, except that ProductKey is converted with ToStr.
        /// </summary>
        public static ProductDefinitionMachineHarvestingQualityControlType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x)
        {
            return !(x).IsDefault() ? new ProductDefinitionMachineHarvestingQualityControlType()
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To(),
            } : default;
        }

        /// <summary>
        /// Returns object because the item is either a classified or an unclassified product
        /// definition. The classified interface is tested first, and a source that is neither
        /// yields default.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x)
        {
            IProductDefinitionMachineHarvestingQualityControlItemType _x = x;
            switch (_x)
            {
                case IClassifiedProductDefinitionMachineHarvestingQualityControlType classified: return classified.To();
                case IUnclassifiedProductDefinitionMachineType unclassified: return unclassified.To();
            };
            return default;
        }
    }
}
