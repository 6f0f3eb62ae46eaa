/*
 * Converts harvesting quality control data from several schema versions into this version's types.
 * For each element type, a dispatcher matches the runtime interface of the input and calls a
 * mapping written for that version. Each version mapping returns null for a default input.
 * Otherwise it builds a new object field by field, calling nested To conversions for the child
 * values. Array overloads send every element through the single-item dispatcher via
 * StanForD2010.Transform.To. The top-level mapping reads the header's ModificationDate and passes
 * it into the machine mapping, where only the V2p1 branch uses it, for its Items; the control
 * values mapping likewise takes a date and uses it only for V2p1 object definitions.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
	public static partial class Transform
	{
		#region ControlMeasurementDefinitionType

	    /// <summary>
	    /// Picks the mapping by the runtime interface of x. Cases are tried in order, so an object
	    /// that implements both interfaces takes the V3p6 mapping. A null x or an unlisted
	    /// implementation matches no case and yields null.
	    /// </summary>
	    public static ControlMeasurementDefinitionType To(this IControlMeasurementDefinitionType x)
	    {
	        // The switch uses type patterns, so a source whose interface is not listed here falls
	        // through to the final return instead of throwing.
	        switch (x)
	        {
	            // v3p6.To() is bound at compile time to the overload for the pattern variable's
	            // declared type, V3p6.IControlMeasurementDefinitionType, and does not call back
	            // into this dispatcher. The same binding holds for every case in the dispatchers
	            // below.
	            case V3p6.IControlMeasurementDefinitionType v3p6: return v3p6.To();
	            // Reached only when the object is not a V3p6 source.
	            case V2p1.IControlMeasurementDefinitionType v2p1: return v2p1.To();
	        }
	        // Callers receive null here, so they must treat a null measurement definition as
	        // meaning no usable source.
	        return null;
	    }
	    /// <summary>
	    /// The V2p1 and V3p6 mappings copy the same fields. Each is kept separate because the source
	    /// interfaces are distinct types.
	    /// </summary>
	    public static ControlMeasurementDefinitionType To(this V2p1.IControlMeasurementDefinitionType x) =>
            x.IsDefault()
	            ? null
	            : new ControlMeasurementDefinitionType()
	            {
	                Measurer = x.Measurer.To(false)
	                ,CaliperApplication = x.CaliperApplication
                    ,CaliperID = x.CaliperID
                    ,logMeasurementCategory = x.logMeasurementCategory.To()
	            };
		/// <summary>
		/// A default source gives null rather than an empty target object. Measurer goes through
		/// To(false) and the category through its own To, while CaliperApplication and CaliperID
		/// are copied unchanged.
		/// </summary>
		public static ControlMeasurementDefinitionType To(this V3p6.IControlMeasurementDefinitionType x) =>
            x.IsDefault()
	            ? null
	            : new ControlMeasurementDefinitionType()
	            {
	                Measurer = x.Measurer.To(false)
	                ,CaliperApplication = x.CaliperApplication
                    ,CaliperID = x.CaliperID
	                ,logMeasurementCategory = x.logMeasurementCategory.To()
	            };

        /// <summary>
        /// Maps each element with the dispatcher above. Handling of a null or empty array is left
        /// to StanForD2010.Transform.To.
        /// </summary>
        public static ControlMeasurementDefinitionType[] To(this IControlMeasurementDefinitionType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region ControlStemSettingsType

	    /// <summary>
	    /// Only V4p0 and V2p1 sources are recognised. Any other implementation, or null, yields
	    /// null.
	    /// </summary>
	    public static ControlStemSettingsType To(this IControlStemSettingsType x)
	    {
	        // Unlike the ControlValuesType dispatcher, this one has no case for the current
	        // version's own interface; only the two listed versions are recognised.
	        switch (x)
	        {
	            // V4p0 is tested first, so an object that implements both listed interfaces takes
	            // the V4p0 mapping.
	            case V4p0.IControlStemSettingsType v4p0: return v4p0.To();
	            // This mapping converts SpeciesGroupUserID with To(false), unlike the V4p0 path.
	            case V2p1.IControlStemSettingsType v2p1: return v2p1.To();
	        }
            // A null input and an unrecognised implementation both end up here.
            return null;
        }
        /// <summary>
        /// This mapping differs from the others in this class: a default source returns
        /// ControlStemInfoType.GetDefault() instead of null. Callers therefore get an object back
        /// even when no information is present. The Specified flag is copied together with
        /// RandomControlStemMeasurementMode so that the target still records whether the mode was
        /// given.
        /// </summary>
        public static ControlStemInfoType To(this IControlStemInfoType x) => x.IsDefault()
            ? ControlStemInfoType.GetDefault()
            : new ControlStemInfoType
            {
                RandomControlStemRejectedReason = x.RandomControlStemRejectedReason.To(),
                RandomControlStemMeasurementMode = x.RandomControlStemMeasurementMode.To(),
                RandomControlStemMeasurementModeSpecified = x.RandomControlStemMeasurementModeSpecified,
                RandomControlStemSelection = x.RandomControlStemSelection.To()
            };

        /// <summary>
        /// SpeciesGroupUserID goes through To(false) here, while the V4p0 mapping uses
        /// To&lt;UserIDType&gt;(). The two sources expose this field as different types.
        /// </summary>
        public static ControlStemSettingsType To(this V2p1.IControlStemSettingsType x) =>
            x.IsDefault()
                ? null
                : new ControlStemSettingsType()
                {
                    RandomFrequency = x.RandomFrequency
                    ,RandomFrequencyCategory = x.RandomFrequencyCategory.To()
                    ,RandomMINDBH = x.RandomMINDBH
                    ,RandomMINLength = x.RandomMINLength
                    ,RandomLogNotification = x.RandomLogNotification
                    ,RandomStartTime = x.RandomStartTime
                    ,RandomEndTime = x.RandomEndTime
                    ,RandomSettingDateTime = x.RandomSettingDateTime
                    ,SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    ,ProcessingCategory = x.ProcessingCategory.To()
                };
        /// <summary>
        /// Field for field the same as the V2p1 mapping, except for how SpeciesGroupUserID is
        /// converted.
        /// </summary>
        public static ControlStemSettingsType To(this V4p0.IControlStemSettingsType x) =>
            x.IsDefault()
                ? null
                : new ControlStemSettingsType()
                {
                    RandomFrequency = x.RandomFrequency
                    ,RandomFrequencyCategory = x.RandomFrequencyCategory.To()
                    ,RandomMINDBH = x.RandomMINDBH
                    ,RandomMINLength = x.RandomMINLength
                    ,RandomLogNotification = x.RandomLogNotification
                    ,RandomStartTime = x.RandomStartTime
                    ,RandomEndTime = x.RandomEndTime
                    ,RandomSettingDateTime = x.RandomSettingDateTime
                    ,SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    ,ProcessingCategory = x.ProcessingCategory.To()
                };

        /// <summary>
        /// Each element goes through the ControlStemSettingsType dispatcher above, so an element of
        /// an unrecognised version becomes null inside that call.
        /// </summary>
        public static ControlStemSettingsType[] To(this IControlStemSettingsType[] xS) =>
	        StanForD2010.Transform.To(xS, x => x.To());

		#endregion

        #region ControlValuesType

	    /// <summary>
	    /// modificationDate is used only on the V2p1 path. V3p6 and same-version sources are
	    /// converted without it.
	    /// </summary>
	    public static ControlValuesType To(this StanForD2010.IControlValuesType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate = null)
	    {
	        // Order matters: V3p6 is tested before this version's own interface, and both before
	        // V2p1. An object implementing more than one takes the first match.
	        switch (x)
	        {
	            // V3p6 is matched before this version's own interface, so an object that
	            // implements both is converted without the date.
	            case V3p6.IControlValuesType v3p6: return v3p6.To();
                // The unqualified interface name resolves to this namespace's own
                // IControlValuesType. That type is distinct from the
                // StanForD2010.IControlValuesType taken by the parameter.
                case IControlValuesType v3p0: return v3p0.To();
	            // The date defaults to null, so a caller that omits it still reaches this branch
	            // and hands null on to the V2p1 object definitions.
	            case V2p1.IControlValuesType v2p1: return v2p1.To(modificationDate);
	        }
	        // No listed interface matched, or x was null.
	        return null;
	    }
		/// <summary>
		/// V2p1 object definitions need the document's modification date, so it is passed down to
		/// ObjectDefinition.
		/// </summary>
		public static ControlValuesType To(this V2p1.IControlValuesType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) =>
			x.IsDefault()
				? null
				: new ControlValuesType()
				{
					ProductDefinition = x.ProductDefinition.To()
					,ObjectDefinition = x.ObjectDefinition.To(modificationDate)
					,ControlStemSettings = x.ControlStemSettings.To()
					,Stem = x.Stem.To()
				};
		/// <summary>
		/// This version's own source converts ObjectDefinition without a date. It differs from the
		/// V2p1 mapping above only in that argument.
		/// </summary>
		public static ControlValuesType To(this IControlValuesType x) =>
			x.IsDefault()
				? null
				: new ControlValuesType()
				{
					ProductDefinition = x.ProductDefinition.To()
					,ObjectDefinition = x.ObjectDefinition.To()
					,ControlStemSettings = x.ControlStemSettings.To()
					,Stem = x.Stem.To()
				};
		/// <summary>
		/// Fills the same four members as the other two mappings. Here ObjectDefinition is called
		/// without a date, as on the same-version path.
		/// </summary>
		public static ControlValuesType To(this V3p6.IControlValuesType x) =>
			x.IsDefault()
				? null
				: new ControlValuesType()
				{
					ProductDefinition = x.ProductDefinition.To()
					,ObjectDefinition = x.ObjectDefinition.To()
					,ControlStemSettings = x.ControlStemSettings.To()
					,Stem = x.Stem.To()
				};

		#endregion

        #region DiameterCalibrationAdjustmentType

        /// <summary>
        /// This type has no version dispatch. Position and value are copied as they are, and a
        /// default source gives null.
        /// </summary>
        public static DiameterCalibrationAdjustmentType To(this IDiameterCalibrationAdjustmentType x) =>
            x.IsDefault()
                ? null
                : new DiameterCalibrationAdjustmentType()
                {
                    diameterCalibrationPosition = x.diameterCalibrationPosition
                    ,Value = x.Value
                };

        /// <summary>
        /// Used by both diameter calibration mappings to convert their
        /// DiameterCalibrationAdjustment arrays element by element.
        /// </summary>
        public static DiameterCalibrationAdjustmentType[] To(this IDiameterCalibrationAdjustmentType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region DiameterCalibrationType

        /// <summary>
        /// Only V4p0 and V2p1 calibrations are recognised. Other implementations, or null, yield
        /// null.
        /// </summary>
        public static DiameterCalibrationType To(this IDiameterCalibrationType x)
	    {
	        // Same pattern as the other calibration dispatchers: V4p0 is tried first, then V2p1,
	        // then null.
	        switch (x)
	        {
	            // An object implementing both calibration interfaces is converted by the V4p0
	            // mapping.
	            case V4p0.IDiameterCalibrationType v4p0: return v4p0.To();
	            case V2p1.IDiameterCalibrationType v2p1: return v2p1.To();
	        }
	        // Unrecognised or null calibrations map to null and add no entry.
	        return null;
	    }
        /// <summary>
        /// On this path OperatorKey is assigned directly, and SpeciesGroupUserID goes through
        /// To(false). The adjustments array is converted by the DiameterCalibrationAdjustmentType
        /// array overload in this class.
        /// </summary>
        public static DiameterCalibrationType To(this V2p1.IDiameterCalibrationType x) =>
            x.IsDefault()
                ? null
                : new DiameterCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    ,OperatorKey = x.OperatorKey
                    ,CalibrationDate = x.CalibrationDate
                    ,DiameterCalibrationReason = x.DiameterCalibrationReason.To()
                    ,DiameterCalibrationDescription = x.DiameterCalibrationDescription
                    ,DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                };

        /// <summary>
        /// OperatorKey is passed through ToStr because the V4p0 source does not expose it as the
        /// target's type. The V2p1 mapping assigns it directly.
        /// </summary>
        public static DiameterCalibrationType To(this V4p0.IDiameterCalibrationType x) =>
            x.IsDefault()
                ? null
                : new DiameterCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    ,OperatorKey = x.OperatorKey.ToStr()
                    ,CalibrationDate = x.CalibrationDate
                    ,DiameterCalibrationReason = x.DiameterCalibrationReason.To()
                    ,DiameterCalibrationDescription = x.DiameterCalibrationDescription
                    ,DiameterCalibrationAdjustment = x.DiameterCalibrationAdjustment.To()
                };

        /// <summary>
        /// Every element passes through the DiameterCalibrationType dispatcher, so mixed V2p1 and
        /// V4p0 elements in one array are each mapped by their own version.
        /// </summary>
        public static DiameterCalibrationType[] To(this IDiameterCalibrationType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region HarvestingQualityControlType

        /// <summary>
        /// The header's ModificationDate is read before the machine is mapped and handed to it,
        /// because V2p1 machine items depend on it. With no header, null is passed on.
        /// </summary>
        public static HarvestingQualityControlType To(this IHarvestingQualityControlType x) => x.IsDefault()
            ? null
            : new HarvestingQualityControlType()
            {
                HarvestingQualityControlHeader = x.HarvestingQualityControlHeader.To()
                ,Machine = x.Machine.To(x.HarvestingQualityControlHeader?.ModificationDate)
                ,Extension = x.Extension.To()
            };

		#endregion

        #region LengthCalibrationAdjustmentButtLogType

        /// <summary>
        /// Copies lengthCalibrationPosition and Value unchanged. A default source gives null, like
        /// the non-butt-log adjustment below.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType To(this ILengthCalibrationAdjustmentButtLogType x) =>
            x.IsDefault()
                ? null
                : new LengthCalibrationAdjustmentButtLogType()
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition
                    ,Value = x.Value
                };

        /// <summary>
        /// Used by both length calibration mappings for their LengthCalibrationAdjustmentButtLog
        /// arrays.
        /// </summary>
        public static LengthCalibrationAdjustmentButtLogType[] To(this ILengthCalibrationAdjustmentButtLogType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region LengthCalibrationAdjustmentType

        /// <summary>
        /// The field set matches the butt-log adjustment above, but the result is a separate target
        /// type, so the two mappings cannot be shared.
        /// </summary>
        public static LengthCalibrationAdjustmentType To(this ILengthCalibrationAdjustmentType x) =>
            x.IsDefault()
                ? null
                : new LengthCalibrationAdjustmentType()
                {
                    lengthCalibrationPosition = x.lengthCalibrationPosition
                    ,Value = x.Value
                };

        /// <summary>
        /// Converts the general LengthCalibrationAdjustment arrays; butt-log adjustments use the
        /// overload above.
        /// </summary>
        public static LengthCalibrationAdjustmentType[] To(this ILengthCalibrationAdjustmentType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region LengthCalibrationType

        /// <summary>
        /// Only V4p0 and V2p1 calibrations are recognised. Other implementations, or null, yield
        /// null.
        /// </summary>
        public static LengthCalibrationType To(this ILengthCalibrationType x)
	    {
	        // Mirrors the diameter calibration dispatcher: V4p0, then V2p1, otherwise null.
	        switch (x)
	        {
	            // V4p0 wins when both interfaces are present.
	            case V4p0.ILengthCalibrationType v4p0: return v4p0.To();
	            case V2p1.ILengthCalibrationType v2p1: return v2p1.To();
	        }
	        // Null input and unlisted implementations both produce null.
	        return null;
	    }
        /// <summary>
        /// Compared with the diameter calibration, this type carries two adjustment arrays. Each is
        /// converted by its own array overload: the general one and the butt-log one.
        /// </summary>
        public static LengthCalibrationType To(this V2p1.ILengthCalibrationType x) =>
            x.IsDefault()
                ? null
                : new LengthCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
                    ,OperatorKey = x.OperatorKey
                    ,CalibrationDate = x.CalibrationDate
                    ,LengthCalibrationReason = x.LengthCalibrationReason.To()
                    ,LengthCalibrationDescription = x.LengthCalibrationDescription
                    ,LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To()
                    ,LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To()
                };

        /// <summary>
        /// OperatorKey needs ToStr on the V4p0 path, as in the diameter calibration mapping.
        /// </summary>
        public static LengthCalibrationType To(this V4p0.ILengthCalibrationType x) =>
            x.IsDefault()
                ? null
                : new LengthCalibrationType()
                {
                    SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
                    ,OperatorKey = x.OperatorKey.ToStr()
                    ,CalibrationDate = x.CalibrationDate
                    ,LengthCalibrationReason = x.LengthCalibrationReason.To()
                    ,LengthCalibrationDescription = x.LengthCalibrationDescription
                    ,LengthCalibrationAdjustment = x.LengthCalibrationAdjustment.To()
                    ,LengthCalibrationAdjustmentButtLog = x.LengthCalibrationAdjustmentButtLog.To()
                };

        /// <summary>
        /// Each length calibration element is dispatched by version, and elements that match
        /// nothing come back as null from the dispatcher.
        /// </summary>
        public static LengthCalibrationType[] To(this ILengthCalibrationType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region LogDiameterHarvestingQualityControlType

        /// <summary>
        /// Both category fields go through their own To conversions, and the measured Value is
        /// copied as it is. There is one mapping, used by every version.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType To(this ILogDiameterHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new LogDiameterHarvestingQualityControlType()
                {
                    logDiameterCategory = x.logDiameterCategory.To()
                    ,diameterMeasurementCategory = x.diameterMeasurementCategory.To()
                    ,Value = x.Value
                };

        /// <summary>
        /// Converts diameter arrays such as LogDiameter and ControlLogDiameter from the log
        /// measurement mappings, assuming those members are of this array type.
        /// </summary>
        public static LogDiameterHarvestingQualityControlType[] To(this ILogDiameterHarvestingQualityControlType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region LogHarvestingQualityControlType

        /// <summary>
        /// Unlike most dispatchers here, V2p1 is tested before V4p0. An object implementing both
        /// takes the V2p1 mapping.
        /// </summary>
        public static LogHarvestingQualityControlType To(this ILogHarvestingQualityControlType x)
	    {
	        // Because of this order, a change to the V2p1 mapping affects every source that also
	        // implements the V2p1 interface.
	        switch (x)
	        {
	            // This is the first case here, unlike the other dispatchers in this file.
	            case V2p1.ILogHarvestingQualityControlType v2p1: return v2p1.To();
	            // Reached only by sources that do not implement the V2p1 log interface.
	            case V4p0.ILogHarvestingQualityControlType v4p0: return v4p0.To();
	        }
	        // Unmatched or null logs give null.
	        return null;
	    }
        /// <summary>
        /// Each optional value, such as TopSawing, FindButtEndFunction and CalibrationUseLog, is
        /// copied together with its Specified flag. Without the flag, the target would lose the
        /// information on whether the value was present in the source. LogMeasurement is converted
        /// by the log measurement array overload.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V2p1.ILogHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new LogHarvestingQualityControlType()
                {
                    LogKey = x.LogKey
                    ,ProductKey = x.ProductKey
                    ,LogVolume = x.LogVolume.To()
                    ,CuttingCategory = x.CuttingCategory.To()
                    ,DiameterSectionProduction = x.DiameterSectionProduction.To()
                    ,TopSawing = x.TopSawing
                    ,TopSawingSpecified = x.TopSawingSpecified
                    ,FindButtEndFunction = x.FindButtEndFunction
                    ,FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified
                    ,Extension = x.Extension.To()
                    ,LogMeasurement = x.LogMeasurement.To()
                    ,CalibrationUseLog = x.CalibrationUseLog
                    ,CalibrationUseLogSpecified = x.CalibrationUseLogSpecified
                    ,LogLengthClass = x.LogLengthClass
                    ,LogDiameterClass = x.LogDiameterClass
                };

        /// <summary>
        /// ProductKey needs ToStr on the V4p0 path. LogKey is assigned directly in both mappings.
        /// </summary>
        public static LogHarvestingQualityControlType To(this V4p0.ILogHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new LogHarvestingQualityControlType()
                {
                    LogKey = x.LogKey
                    ,ProductKey = x.ProductKey.ToStr()
                    ,LogVolume = x.LogVolume.To()
                    ,CuttingCategory = x.CuttingCategory.To()
                    ,DiameterSectionProduction = x.DiameterSectionProduction.To()
                    ,TopSawing = x.TopSawing
                    ,TopSawingSpecified = x.TopSawingSpecified
                    ,FindButtEndFunction = x.FindButtEndFunction
                    ,FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified
                    ,Extension = x.Extension.To()
                    ,LogMeasurement = x.LogMeasurement.To()
                    ,CalibrationUseLog = x.CalibrationUseLog
                    ,CalibrationUseLogSpecified = x.CalibrationUseLogSpecified
                    ,LogLengthClass = x.LogLengthClass
                    ,LogDiameterClass = x.LogDiameterClass
                };

        /// <summary>
        /// Dispatches each log by version. Because of the order in the dispatcher, V2p1 is
        /// preferred for each element.
        /// </summary>
        public static LogHarvestingQualityControlType[] To(this ILogHarvestingQualityControlType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region LogMeasurementHarvestingQualityControlType

        /// <summary>
        /// Picks the mapping by runtime interface, with V4p0 first; a null or unlisted source gives
        /// null.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this ILogMeasurementHarvestingQualityControlType x)
	    {
	        // Type patterns never match null, so a null measurement falls through to the final
	        // return.
	        switch (x)
	        {
	            // An object implementing both measurement interfaces takes this V4p0 mapping.
	            case V4p0.ILogMeasurementHarvestingQualityControlType v4p0: return v4p0.To();
	            // Used only when the source is not a V4p0 measurement.
	            case V2p1.ILogMeasurementHarvestingQualityControlType v2p1: return v2p1.To();
	        }
	        // Null and unrecognised measurements end here.
	        return null;
	    }
        /// <summary>
        /// LogLength is assigned directly from V2p1, while the V4p0 mapping converts it with
        /// ToStr.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V2p1.ILogMeasurementHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new LogMeasurementHarvestingQualityControlType()
                {
                    LogDiameter = x.LogDiameter.To()
                    ,LogLength = x.LogLength
                    ,MeasurementDate = x.MeasurementDate
                    ,ControlLogDiameter = x.ControlLogDiameter.To()
                    ,logMeasurementCategory = x.logMeasurementCategory.To()
                };

        /// <summary>
        /// Apart from LogLength, which goes through ToStr, the fields match the V2p1 mapping.
        /// LogDiameter and ControlLogDiameter use the diameter array overload.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType To(this V4p0.ILogMeasurementHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new LogMeasurementHarvestingQualityControlType()
                {
                    LogDiameter = x.LogDiameter.To()
                    ,LogLength = x.LogLength.ToStr()
                    ,MeasurementDate = x.MeasurementDate
                    ,ControlLogDiameter = x.ControlLogDiameter.To()
                    ,logMeasurementCategory = x.logMeasurementCategory.To()
                };

        /// <summary>
        /// Called from both log mappings to convert their LogMeasurement arrays, with each element
        /// sent through the measurement dispatcher.
        /// </summary>
        public static LogMeasurementHarvestingQualityControlType[] To(this ILogMeasurementHarvestingQualityControlType[] xs) =>
	        StanForD2010.Transform.To(xs, x => x.To());

		#endregion

        #region MachineHarvestingQualityControlType

        /// <summary>
        /// Order matters: V4p0, V3p4, V3p3, this version, then V2p1. An object implementing
        /// several interfaces takes the first match. modificationDate is used only by the V2p1
        /// mapping.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this StanForD2010.IMachineHarvestingQualityControlType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) 
	    {
	        // Only the V2p1 case receives modificationDate; the other versions' mappings take no
	        // date.
	        switch (x)
	        {
	            // V4p0 is tested first, so a source implementing V4p0 and any later-listed
	            // interface uses the V4p0 mapping.
	            case V4p0.IMachineHarvestingQualityControlType v4p0: return v4p0.To();
	            // V3p4 is checked before V3p3 and this version, so a V3p4 source that also
	            // implements those interfaces is mapped here.
	            case V3p4.IMachineHarvestingQualityControlType v3p4: return v3p4.To();
	            // Reached only by sources that implement neither V4p0 nor V3p4.
	            case V3p3.IMachineHarvestingQualityControlType v3p3: return v3p3.To();
                // The unqualified name resolves to this namespace's own machine interface, as
                // opposed to the StanForD2010 interface in the parameter.
                case IMachineHarvestingQualityControlType v3p0: return v3p0.To();
	            // The date from the header reaches the V2p1 machine only through this case.
	            case V2p1.IMachineHarvestingQualityControlType v2p1: return v2p1.To(modificationDate);
	        }
	        // A null machine or an unlisted version yields null.
	        return null;
	    }
        /// <summary>
        /// Items is converted with the modificationDate passed in, so it may be null when the
        /// header or its date is missing. SpeciesGroupDefinition comes from
        /// GetSpeciesGroupDefinition() instead of a property. BaseMachineManufacturerID is not set
        /// on this path, so it keeps the target type's default. MachineOwner and LoggingContractor
        /// go through To(true), while MachineUserID uses To(false).
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V2p1.IMachineHarvestingQualityControlType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) =>
            x.IsDefault()
                ? null
                : new MachineHarvestingQualityControlType()
                {
                    MachineKey = x.MachineKey
                    ,MachineUserID = x.MachineUserID.To(false)
                    ,MachineOwnerID = x.MachineOwnerID
                    ,MachineApplicationVersion = x.MachineApplicationVersion
                    ,MachineBaseManufacturer = x.MachineBaseManufacturer
                    ,MachineBaseModel = x.MachineBaseModel.To()
                    ,RegistrationNumber = x.RegistrationNumber
                    ,MachineOwner = x.MachineOwner.To(true)
                    ,LoggingContractor = x.LoggingContractor.To(true)
                    ,OperatorDefinition = x.OperatorDefinition.To()
                    ,Extension = x.Extension.To()
                    ,machineCategory = x.machineCategory.To()
                    ,MachineHeadManufacturer = x.MachineHeadManufacturer
                    ,MachineHeadModel = x.MachineHeadModel.To()
                    ,Items = x.Items.To(modificationDate)
                    ,SpeciesGroupDefinition = x.GetSpeciesGroupDefinition().To()
                };
        /// <summary>
        /// This version's own source fills the same fields as the V2p1 mapping and adds
        /// BaseMachineManufacturerID. Items is converted without a date, and SpeciesGroupDefinition
        /// is read directly as a property.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this IMachineHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new MachineHarvestingQualityControlType()
                {
                    MachineKey = x.MachineKey
                    ,MachineUserID = x.MachineUserID.To(false)
                    ,MachineOwnerID = x.MachineOwnerID
                    ,MachineApplicationVersion = x.MachineApplicationVersion
                    ,MachineBaseManufacturer = x.MachineBaseManufacturer
                    ,MachineBaseModel = x.MachineBaseModel.To()
                    ,RegistrationNumber = x.RegistrationNumber
                    ,MachineOwner = x.MachineOwner.To(true)
                    ,LoggingContractor = x.LoggingContractor.To(true)
                    ,OperatorDefinition = x.OperatorDefinition.To()
                    ,Extension = x.Extension.To()
                    ,machineCategory = x.machineCategory.To()
                    ,MachineHeadManufacturer = x.MachineHeadManufacturer
                    ,MachineHeadModel = x.MachineHeadModel.To()
                    ,Items = x.Items.To()
                    ,SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                    ,BaseMachineManufacturerID = x.BaseMachineManufacturerID
                };
        /// <summary>
        /// The fields are the same as in the mapping for this version, including
        /// BaseMachineManufacturerID. SpeciesGroupDefinition is evaluated before Items here, which
        /// only changes the order in which the nested conversions run.
        /// </summary>
        public static MachineHarvestingQualityControlType To(this V3p3.IMachineHarvestingQualityControlType x) =>
            x.IsDefault()
                ? null
                : new MachineHarvestingQualityControlType()
                {
                    MachineKey = x.MachineKey
                    ,MachineUserID = x.MachineUserID.To(false)
                    ,MachineOwnerID = x.MachineOwnerID
                    ,MachineApplicationVersion = x.MachineApplicationVersion
                    ,MachineBaseManufacturer = x.MachineBaseManufacturer
                    ,MachineBaseModel = x.MachineBaseModel.To()
                    ,RegistrationNumber = x.RegistrationNumber
                    ,MachineOwner = x.MachineOwner.To(true)
                    ,LoggingContractor = x.LoggingContractor.To(true)
                    ,OperatorDefinition = x.OperatorDefinition.To()
                    ,Extension = x.Extension.To()
                    ,machineCategory = x.machineCategory.To()
                    ,MachineHeadManufacturer = x.MachineHeadManufacturer
                    ,MachineHeadModel = x.MachineHeadModel.To()
                    ,SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
                    ,Items = x.Items.To()
                    ,BaseMachineManufacturerID = x.BaseMachineManufacturerID
                };

		#endregion
	}
}
