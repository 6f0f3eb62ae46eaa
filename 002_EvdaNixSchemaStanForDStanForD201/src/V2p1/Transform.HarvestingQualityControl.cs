/*
 * Converts harvesting quality control data from the interfaces of other schema versions (V3p0,
 * V3p3, V3p4, V3p6, V4p0 and the unqualified ones) into this namespace's concrete types, through
 * extension overloads keyed on the source interface. Each single-object converter returns null
 * when IsDefault reports the source as default. Otherwise it builds a new object member by member
 * and calls other To overloads for nested parts, so a whole tree is rebuilt recursively. Array
 * overloads pass each element to StanForD2010.Transform.To with a per-element lambda. Overloads on
 * the StanForD2010 base interfaces test the runtime type against each source interface in a fixed
 * order, delegate to the first match, and return null when none match.
 */
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
  /// <summary>
  /// Transformations from old version to this version.
  /// </summary>
  public static partial class Transform {
    #region ControlValuesType
    /// <summary>
    /// Unlike the other converters, this one takes the species group definitions from the caller
    /// rather than from x, because the enclosing machine holds them. They are converted and stored
    /// on the result next to the product, object, control-stem and stem data taken from x. A
    /// default x yields null, and the definitions are then not used.
    /// </summary>
    public static ControlValuesType To(this V3p6.IControlValuesType x, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition) { ControlValuesType y; if (!IsDefault(x)) { y = new ControlValuesType(); y.SpeciesGroupDefinition = Transform.To(speciesGroupDefinition); y.ProductDefinition = To(x.ProductDefinition); y.ObjectDefinition = To(x.ObjectDefinition); y.ControlStemSettings = To(x.ControlStemSettings); y.Stem = To(x.Stem);} else y = null; return y; }
    /// <summary>
    /// Every element is converted with the same species group definitions, so all control values in
    /// one array share a single definition set.
    /// </summary>
    public static ControlValuesType[] To(this StanForD2010.IControlValuesType[] xs, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition) => StanForD2010.Transform.To(xs, (x) => x.To(speciesGroupDefinition));
    #endregion
    #region DiameterCalibrationType
    /// <summary>
    /// Copies the position attribute and its value unchanged; these adjustments are the leaf
    /// entries of a diameter calibration.
    /// </summary>
    public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x) { DiameterCalibrationAdjustmentType y; if (!IsDefault(x)) { y = new DiameterCalibrationAdjustmentType(); y.diameterCalibrationPosition = x.diameterCalibrationPosition; y.Value = x.Value;} else y = null; return y; }
    public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    /// <summary>
    /// V4p0 keys take a different form here. SpeciesGroupUserID goes through the generic
    /// To&lt;UserIDType&gt;, and OperatorKey goes through StanForD2010.Transform.ToStr. The date,
    /// reason, description and adjustment list map as in the unqualified overload below.
    /// </summary>
    public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x) { { DiameterCalibrationType y; if (!IsDefault(x)) { y = new DiameterCalibrationType(); y.SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID); y.OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey); y.CalibrationDate = x.CalibrationDate; y.DiameterCalibrationReason = To(x.DiameterCalibrationReason); y.DiameterCalibrationDescription = x.DiameterCalibrationDescription; y.DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment);} else y = null; return y; } }
    /// <summary>
    /// Same shape as the V4p0 overload, but OperatorKey is copied as is and SpeciesGroupUserID is
    /// converted with the false flag of the two-argument To.
    /// </summary>
    public static DiameterCalibrationType To(this IDiameterCalibrationType x) { { DiameterCalibrationType y; if (!IsDefault(x)) { y = new DiameterCalibrationType(); y.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false); y.OperatorKey = x.OperatorKey; y.CalibrationDate = x.CalibrationDate; y.DiameterCalibrationReason = To(x.DiameterCalibrationReason); y.DiameterCalibrationDescription = x.DiameterCalibrationDescription; y.DiameterCalibrationAdjustment = To(x.DiameterCalibrationAdjustment);} else y = null; return y; } }
    public static DiameterCalibrationType[] To(this StanForD2010.IDiameterCalibrationType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    /// <summary>
    /// Dispatches on the runtime type and tests the V4p0 interface before the unqualified one, so
    /// an object implementing both takes the V4p0 path. An object matching neither, including null,
    /// yields null.
    /// </summary>
    public static DiameterCalibrationType To(this StanForD2010.IDiameterCalibrationType x) { { if (x is V4p0.IDiameterCalibrationType y) return y.To(); } { if (x is IDiameterCalibrationType y) return y.To(); } return null; }
    #endregion
    #region HarvestingQualityControlType
    /// <summary>
    /// Top-level conversion: the header, machine and extension each go through their matching To
    /// overload, and each of those recurses down to the leaf adjustments and measurements.
    /// </summary>
    public static HarvestingQualityControlType To(this IHarvestingQualityControlType x) { HarvestingQualityControlType y; if (!IsDefault(x)) { y = new HarvestingQualityControlType(); y.HarvestingQualityControlHeader = To(x.HarvestingQualityControlHeader); y.Machine = To(x.Machine); y.Extension = To(x.Extension);} else y = null; return y; }
    #endregion
    #region LengthCalibrationType
    /// <summary>
    /// Butt-log adjustments are kept in a list separate from the ordinary length adjustments, but
    /// they copy the same two members.
    /// </summary>
    public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x) { LengthCalibrationAdjustmentButtLogType y; if (!IsDefault(x)) { y = new LengthCalibrationAdjustmentButtLogType(); y.lengthCalibrationPosition = x.lengthCalibrationPosition; y.Value = x.Value;} else y = null; return y; }
    public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x) { LengthCalibrationAdjustmentType y; if (!IsDefault(x)) { y = new LengthCalibrationAdjustmentType(); y.lengthCalibrationPosition = x.lengthCalibrationPosition; y.Value = x.Value;} else y = null; return y; }
    public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    /// <summary>
    /// Mirrors the V4p0 diameter calibration conversion and adds the butt-log adjustment list; the
    /// keys again pass through To&lt;UserIDType&gt; and ToStr.
    /// </summary>
    public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x) { { LengthCalibrationType y; if (!IsDefault(x)) { y = new LengthCalibrationType(); y.SpeciesGroupUserID = To<UserIDType>(x.SpeciesGroupUserID); y.OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey); y.CalibrationDate = x.CalibrationDate; y.LengthCalibrationReason = To(x.LengthCalibrationReason); y.LengthCalibrationDescription = x.LengthCalibrationDescription; y.LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment); y.LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog);} else y = null; return y; } }
    /// <summary>
    /// Unqualified source: OperatorKey is copied directly, and SpeciesGroupUserID uses the false
    /// flag, as in the diameter calibration overload.
    /// </summary>
    public static LengthCalibrationType To(this ILengthCalibrationType x) { { LengthCalibrationType y; if (!IsDefault(x)) { y = new LengthCalibrationType(); y.SpeciesGroupUserID = To(x.SpeciesGroupUserID, false); y.OperatorKey = x.OperatorKey; y.CalibrationDate = x.CalibrationDate; y.LengthCalibrationReason = To(x.LengthCalibrationReason); y.LengthCalibrationDescription = x.LengthCalibrationDescription; y.LengthCalibrationAdjustment = To(x.LengthCalibrationAdjustment); y.LengthCalibrationAdjustmentButtLog = To(x.LengthCalibrationAdjustmentButtLog);} else y = null; return y; } }
    public static LengthCalibrationType[] To(this StanForD2010.ILengthCalibrationType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    /// <summary>
    /// Uses the same order as the diameter dispatcher: V4p0 first, then the unqualified interface,
    /// and null when neither matches.
    /// </summary>
    public static LengthCalibrationType To(this StanForD2010.ILengthCalibrationType x) { { if (x is V4p0.ILengthCalibrationType y) return y.To(); } { if (x is ILengthCalibrationType y) return y.To(); } return null; }
    #endregion
    #region LogHarvestingQualityControlType
    /// <summary>
    /// Both category attributes go through To conversions, while Value is copied unchanged.
    /// </summary>
    public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x) { LogDiameterHarvestingQualityControlType y; if (!IsDefault(x)) { y = new LogDiameterHarvestingQualityControlType(); y.logDiameterCategory = To(x.logDiameterCategory); y.diameterMeasurementCategory = To(x.diameterMeasurementCategory); y.Value = x.Value;} else y = null; return y; }
    public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    /// <summary>
    /// Each optional value (TopSawing, FindButtEndFunction, CalibrationUseLog) is copied together
    /// with its Specified flag. Copying one without the other would change whether the value counts
    /// as present. ProductKey is the only key passed through ToStr; LogKey is copied directly.
    /// </summary>
    public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x) { { LogHarvestingQualityControlType y; if (!IsDefault(x)) { y = new LogHarvestingQualityControlType(); y.LogKey = x.LogKey; y.ProductKey = StanForD2010.Transform.ToStr(x.ProductKey); y.LogVolume = To(x.LogVolume); y.CuttingCategory = To(x.CuttingCategory); y.DiameterSectionProduction = To(x.DiameterSectionProduction); y.TopSawing = x.TopSawing; y.TopSawingSpecified = x.TopSawingSpecified; y.FindButtEndFunction = x.FindButtEndFunction; y.FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified; y.Extension = To(x.Extension); y.LogMeasurement = To(x.LogMeasurement); y.CalibrationUseLog = x.CalibrationUseLog; y.CalibrationUseLogSpecified = x.CalibrationUseLogSpecified; y.LogLengthClass = x.LogLengthClass; y.LogDiameterClass = x.LogDiameterClass;} else y = null; return y; } }
    public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x) { { LogHarvestingQualityControlType y; if (!IsDefault(x)) { y = new LogHarvestingQualityControlType(); y.LogKey = x.LogKey; y.ProductKey = x.ProductKey; y.LogVolume = To(x.LogVolume); y.CuttingCategory = To(x.CuttingCategory); y.DiameterSectionProduction = To(x.DiameterSectionProduction); y.TopSawing = x.TopSawing; y.TopSawingSpecified = x.TopSawingSpecified; y.FindButtEndFunction = x.FindButtEndFunction; y.FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified; y.Extension = To(x.Extension); y.LogMeasurement = To(x.LogMeasurement); y.CalibrationUseLog = x.CalibrationUseLog; y.CalibrationUseLogSpecified = x.CalibrationUseLogSpecified; y.LogLengthClass = x.LogLengthClass; y.LogDiameterClass = x.LogDiameterClass;} else y = null; return y; } }
    /// <summary>
    /// This dispatcher tests the unqualified interface before V4p0, the reverse of the other
    /// dispatchers in this file. An object implementing both interfaces therefore converts via the
    /// unqualified overload.
    /// </summary>
    public static LogHarvestingQualityControlType To(this StanForD2010.ILogHarvestingQualityControlType x) { { if (x is ILogHarvestingQualityControlType y) return y.To(); } { if (x is V4p0.ILogHarvestingQualityControlType y) return y.To(); } return null; }
    public static LogHarvestingQualityControlType[] To(this StanForD2010.ILogHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    #endregion
    #region LogMeasurementHarvestingQualityControlType
    /// <summary>
    /// For V4p0 sources LogLength is converted with ToStr, while the unqualified overload copies it
    /// directly. Diameters, control diameters and the measurement category are converted
    /// recursively in both overloads.
    /// </summary>
    public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x) { { LogMeasurementHarvestingQualityControlType y; if (!IsDefault(x)) { y = new LogMeasurementHarvestingQualityControlType(); y.LogDiameter = To(x.LogDiameter); y.LogLength = StanForD2010.Transform.ToStr(x.LogLength); y.MeasurementDate = x.MeasurementDate; y.ControlLogDiameter = To(x.ControlLogDiameter); y.logMeasurementCategory = To(x.logMeasurementCategory);} else y = null; return y; } }
    public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x) { { LogMeasurementHarvestingQualityControlType y; if (!IsDefault(x)) { y = new LogMeasurementHarvestingQualityControlType(); y.LogDiameter = To(x.LogDiameter); y.LogLength = x.LogLength; y.MeasurementDate = x.MeasurementDate; y.ControlLogDiameter = To(x.ControlLogDiameter); y.logMeasurementCategory = To(x.logMeasurementCategory);} else y = null; return y; } }
    /// <summary>
    /// Tests V4p0 first, then the unqualified interface; null or an unmatched type gives null.
    /// </summary>
    public static LogMeasurementHarvestingQualityControlType To(this StanForD2010.ILogMeasurementHarvestingQualityControlType x) { { if (x is V4p0.ILogMeasurementHarvestingQualityControlType y) return y.To(); } { if (x is ILogMeasurementHarvestingQualityControlType y) return y.To(); } return null; }
    public static LogMeasurementHarvestingQualityControlType[] To(this StanForD2010.ILogMeasurementHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    #endregion
    #region MachineHarvestingQualityControlType
    /// <summary>
    /// V3p0, V3p3 and V3p4 machines share this body. MachineUserID uses the false flag, and
    /// MachineOwner and LoggingContractor use the true flag of the two-argument To. The machine's
    /// own SpeciesGroupDefinition array is passed unchanged to the Items conversion, so the control
    /// values can carry it.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this V3p0.IMachineHarvestingQualityControlType x) { MachineHarvestingQualityControlType y; if (!IsDefault(x)) { y = new MachineHarvestingQualityControlType(); y.MachineKey = x.MachineKey; y.MachineUserID = To(x.MachineUserID, false); y.MachineOwnerID = x.MachineOwnerID; y.MachineApplicationVersion = x.MachineApplicationVersion; y.MachineBaseManufacturer = x.MachineBaseManufacturer; y.MachineBaseModel = To(x.MachineBaseModel); y.RegistrationNumber = x.RegistrationNumber; y.MachineOwner = To(x.MachineOwner, true); y.LoggingContractor = To(x.LoggingContractor, true); y.OperatorDefinition = To(x.OperatorDefinition); y.Extension = To(x.Extension); y.machineCategory = To(x.machineCategory); y.MachineHeadManufacturer = x.MachineHeadManufacturer; y.MachineHeadModel = To(x.MachineHeadModel); y.Items = To(x.Items, x.SpeciesGroupDefinition);} else y = null; return y; }
    /// <summary>
    /// Identical to the V3p0 overload, member for member.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x) { MachineHarvestingQualityControlType y; if (!IsDefault(x)) { y = new MachineHarvestingQualityControlType(); y.MachineKey = x.MachineKey; y.MachineUserID = To(x.MachineUserID, false); y.MachineOwnerID = x.MachineOwnerID; y.MachineApplicationVersion = x.MachineApplicationVersion; y.MachineBaseManufacturer = x.MachineBaseManufacturer; y.MachineBaseModel = To(x.MachineBaseModel); y.RegistrationNumber = x.RegistrationNumber; y.MachineOwner = To(x.MachineOwner, true); y.LoggingContractor = To(x.LoggingContractor, true); y.OperatorDefinition = To(x.OperatorDefinition); y.Extension = To(x.Extension); y.machineCategory = To(x.machineCategory); y.MachineHeadManufacturer = x.MachineHeadManufacturer; y.MachineHeadModel = To(x.MachineHeadModel); y.Items = To(x.Items, x.SpeciesGroupDefinition);} else y = null; return y; }
    /// <summary>
    /// Identical to the V3p0 overload, member for member.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this V3p4.IMachineHarvestingQualityControlType x) { MachineHarvestingQualityControlType y; if (!IsDefault(x)) { y = new MachineHarvestingQualityControlType(); y.MachineKey = x.MachineKey; y.MachineUserID = To(x.MachineUserID, false); y.MachineOwnerID = x.MachineOwnerID; y.MachineApplicationVersion = x.MachineApplicationVersion; y.MachineBaseManufacturer = x.MachineBaseManufacturer; y.MachineBaseModel = To(x.MachineBaseModel); y.RegistrationNumber = x.RegistrationNumber; y.MachineOwner = To(x.MachineOwner, true); y.LoggingContractor = To(x.LoggingContractor, true); y.OperatorDefinition = To(x.OperatorDefinition); y.Extension = To(x.Extension); y.machineCategory = To(x.machineCategory); y.MachineHeadManufacturer = x.MachineHeadManufacturer; y.MachineHeadModel = To(x.MachineHeadModel); y.Items = To(x.Items, x.SpeciesGroupDefinition);} else y = null; return y; }
    /// <summary>
    /// V4p0 differs in three places. MachineUserID uses To&lt;UserIDType&gt;. The attachment
    /// manufacturer and model fill the head fields. The species group definitions are first
    /// converted with To() and only then handed to the Items conversion.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this V4p0.IMachineHarvestingQualityControlType x) { { MachineHarvestingQualityControlType y; if (!IsDefault(x)) { y = new MachineHarvestingQualityControlType(); y.MachineKey = x.MachineKey; y.MachineUserID = To<UserIDType>(x.MachineUserID); y.MachineOwnerID = x.MachineOwnerID; y.MachineApplicationVersion = x.MachineApplicationVersion; y.MachineBaseManufacturer = x.MachineBaseManufacturer; y.MachineBaseModel = To(x.MachineBaseModel); y.RegistrationNumber = x.RegistrationNumber; y.MachineOwner = To(x.MachineOwner, true); y.LoggingContractor = To(x.LoggingContractor, true); y.OperatorDefinition = To(x.OperatorDefinition); y.Extension = To(x.Extension); y.machineCategory = To(x.machineCategory); y.MachineHeadManufacturer = x.MachineAttachmentManufacturer; y.MachineHeadModel = To(x.MachineAttachmentModel); y.Items = To(x.Items, x.SpeciesGroupDefinition.To());} else y = null; return y; } }
    /// <summary>
    /// The unqualified source supplies no species group definitions here, so Items are converted
    /// with null. The cast selects the overload that takes the definitions array.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x) { { MachineHarvestingQualityControlType y; if (!IsDefault(x)) { y = new MachineHarvestingQualityControlType(); y.MachineKey = x.MachineKey; y.MachineUserID = To(x.MachineUserID, false); y.MachineOwnerID = x.MachineOwnerID; y.MachineApplicationVersion = x.MachineApplicationVersion; y.MachineBaseManufacturer = x.MachineBaseManufacturer; y.MachineBaseModel = To(x.MachineBaseModel); y.RegistrationNumber = x.RegistrationNumber; y.MachineOwner = To(x.MachineOwner, true); y.LoggingContractor = To(x.LoggingContractor, true); y.OperatorDefinition = To(x.OperatorDefinition); y.Extension = To(x.Extension); y.machineCategory = To(x.machineCategory); y.MachineHeadManufacturer = x.MachineHeadManufacturer; y.MachineHeadModel = To(x.MachineHeadModel); y.Items = To(x.Items, (StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[])null);} else y = null; return y; } }
    /// <summary>
    /// Tries V4p0, V3p4, V3p3, V3p0 and then the unqualified interface, and returns from the first
    /// match; an object matching none, or null, gives null. Because an object may implement several
    /// of these interfaces, reordering the tests changes which conversion runs.
    /// </summary>
    public static MachineHarvestingQualityControlType To(this StanForD2010.IMachineHarvestingQualityControlType x) { { if (x is V4p0.IMachineHarvestingQualityControlType y) return y.To(); } { if (x is V3p4.IMachineHarvestingQualityControlType y) return y.To(); } { if (x is V3p3.IMachineHarvestingQualityControlType y) return y.To(); } { if (x is V3p0.IMachineHarvestingQualityControlType y) return y.To(); } { if (x is IMachineHarvestingQualityControlType y) return y.To(); } return null; }
    public static MachineHarvestingQualityControlType[] To(this StanForD2010.IMachineHarvestingQualityControlType[] xs) => StanForD2010.Transform.To(xs, (x) => x.To());
    #endregion
    #region MachineHarvestingQualityControlItemType
    /// <summary>
    /// An item holds either calibration or control values, so the result is typed as object.
    /// Calibration values are tested first and ignore the definitions, while control values receive
    /// them. Anything else, or null, becomes null.
    /// </summary>
    public static object To(this IMachineHarvestingQualityControlItemType x, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition) { { if (x is ICalibrationValuesType y) return y.To(); } { if (x is StanForD2010.IControlValuesType y) return y.To(speciesGroupDefinition); } return null; }
    /// <summary>
    /// Elements are converted in order through StanForD2010.Transform.To, all with the same
    /// definitions.
    /// </summary>
    public static object[] To(this IMachineHarvestingQualityControlItemType[] xs, StanForD2010.ISpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinition) => StanForD2010.Transform.To(xs, (x) => x.To(speciesGroupDefinition));
    #endregion
    #region ProductDefinitionMachineHarvestingQualityControlType
    /// <summary>
    /// Both product-definition sources map to the shared ProductDefinitionMachineType. For V4p0 the
    /// ProductKey passes through ToStr, and Item is converted with its matching To overload.
    /// </summary>
    public static ProductDefinitionMachineType To(this V4p0.IProductDefinitionMachineHarvestingQualityControlType x) { { ProductDefinitionMachineType y; if (!IsDefault(x)) { y = new ProductDefinitionMachineType(); y.ProductKey = StanForD2010.Transform.ToStr(x.ProductKey); y.Item = To(x.Item);} else y = null; return y; } }
    public static ProductDefinitionMachineType To(this IProductDefinitionMachineHarvestingQualityControlType x) { { ProductDefinitionMachineType y; if (!IsDefault(x)) { y = new ProductDefinitionMachineType(); y.ProductKey = x.ProductKey; y.Item = To(x.Item);} else y = null; return y; } }
    /// <summary>
    /// Tests V4p0 before the unqualified interface; no match gives null.
    /// </summary>
    public static ProductDefinitionMachineType To(this StanForD2010.IProductDefinitionMachineHarvestingQualityControlType x) { { if (x is V4p0.IProductDefinitionMachineHarvestingQualityControlType y) return y.To(); } { if (x is IProductDefinitionMachineHarvestingQualityControlType y) return y.To(); } return null; }
    /// <summary>
    /// The item is either a classified or an unclassified product definition, hence the object
    /// result. The classified type is tested first, and anything else yields null.
    /// </summary>
    public static object To(this IProductDefinitionMachineHarvestingQualityControlItemType x) { { if (x is IClassifiedProductDefinitionMachineHarvestingQualityControlType y) return y.To(); } { if (x is StanForD2010.IUnclassifiedProductDefinitionMachineType y) return y.To(); } return null; }
    #endregion
  }
}
