/*
 * Converts StanForD 2010 harvested-production data into new V4p0 objects. The input can use the
 * V2p1, V3p0, V3p2, V3p3 or V3p4 interfaces or this namespace's own interfaces. Each dispatcher
 * picks a per-version overload by pattern matching on the runtime interface, and the first
 * matching case wins. Every single-object converter returns null when
 * StanForD2010.Transform.IsDefault reports the input as default. A modification date taken from
 * the production header is passed down through the machine converters into object and
 * diameter-section conversion, because pre-V4p0 diameter sections carry no date of their own.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
	public static partial class Transform
	{
		/// <summary>
		/// Maps a V3p0 forwarding-object instruction. Wrapped IDs are unwrapped with ?.Value, so a
		/// missing wrapper yields a null string rather than an exception. The singular
		/// DeliveryUserID and LocationUserID are packed into the plural V4p0 container types.
		/// BorderPolygon and DensityAdjustments have no V3p0 source and stay unset.
		/// </summary>
		public static ObjectDefinitionForwardingObjectInstructionType To(this V3p0.IObjectDefinitionForwardingObjectInstructionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new ObjectDefinitionForwardingObjectInstructionType
			{
				ObjectUserID = x.ObjectUserID?.Value,
				ObjectName = x.ObjectName,
				ObjectModificationDate = x.ObjectModificationDate.To(),
				ForestCertification = x.ForestCertification.To(),
				LoggingForm = x.LoggingForm.To(),
				ObjectArea = x.ObjectArea,
				ObjectAreaSpecified = x.ObjectAreaSpecified,
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ForestOwner = x.ForestOwner.To(false),
				ContractNumber = x.ContractNumber.To(),
				RealEstateIDObject = x.RealEstateIDObject?.Value,
				AuditingOrganisation = x.AuditingOrganisation.To(false),
				Extension = x.Extension.To(),
				TextToMachine = x.TextToMachine,
				SubObject = x.SubObject.To(),
				DeliveryUserIDs = x.DeliveryUserID.ToDeliveryUserIDsType(),
				LocationUserIDs = x.LocationUserID.ToLocationUserIDsType(),
			};

		/// <summary>
		/// Same-version copy: the IDs are already plain values and the containers already plural,
		/// so each member is copied or converted one to one, including the polygon and density
		/// adjustments.
		/// </summary>
		public static ObjectDefinitionForwardingObjectInstructionType To(this IObjectDefinitionForwardingObjectInstructionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null :  new ObjectDefinitionForwardingObjectInstructionType
			{
				ObjectUserID = x.ObjectUserID,
				ObjectName = x.ObjectName,
				ObjectModificationDate = x.ObjectModificationDate.To(),
				ForestCertification = x.ForestCertification.To(),
				LoggingForm = x.LoggingForm.To(),
				ObjectArea = x.ObjectArea,
				ObjectAreaSpecified = x.ObjectAreaSpecified,
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ForestOwner = x.ForestOwner.To(false),
				ContractNumber = x.ContractNumber.To(),
				RealEstateIDObject = x.RealEstateIDObject,
				AuditingOrganisation = x.AuditingOrganisation.To(false),
				Extension = x.Extension.To(),
				TextToMachine = x.TextToMachine,
				SubObject = x.SubObject.To(),
				DeliveryUserIDs = x.DeliveryUserIDs.To(),
				LocationUserIDs = x.LocationUserIDs.To(),
				BorderPolygon = x.BorderPolygon.To(),
				DensityAdjustments = x.DensityAdjustments.To()
			};


        public static BoomPositioningType To(this StanForD2010.IBoomPositioningType x)
        {

            // The V4p0 interface is tested before V3p2. An input matching neither falls to default
            // and yields null instead of throwing.
            switch (x)
            {
				case IBoomPositioningType y:
					return y.To();

				case V3p2.IBoomPositioningType y:
					return y.To();

                default:
                    return null;
            }
        }

        /// <summary>
        /// Maps the V3p2 shape. MachineBearing goes through the generic
        /// To&lt;MachineBearingType&gt;() helper, whereas the V4p0 overload below calls the
        /// non-generic bearing converter.
        /// </summary>
        public static BoomPositioningType To(this V3p2.IBoomPositioningType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new BoomPositioningType
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing.To<MachineBearingType>(),
                boomPositioningCategory = x.boomPositioningCategory.To()
            };


        }
        /// <summary>
        /// Copies angle and extension unchanged and converts the bearing and category through their
        /// own converters.
        /// </summary>
        public static BoomPositioningType To(this IBoomPositioningType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new BoomPositioningType
            {
                BoomAngle = x.BoomAngle,
                BoomExtension = x.BoomExtension,
                MachineBearing = x.MachineBearing.To(),
                boomPositioningCategory = x.boomPositioningCategory.To()
            };


        }
        /// <summary>
        /// Sends each element through the version dispatcher above, so mixed-version arrays are
        /// handled per element.
        /// </summary>
        public static BoomPositioningType[] To(this StanForD2010.IBoomPositioningType[] xs)
            => xs.To(x => x.To());


        public static DataTableGroupHarvestedProductionType To(this StanForD2010.IDataTableGroupHarvestedProductionType x)
        {

            // Dispatches on V4p0 first, then V2p1. Any other implementation yields null.
            switch (x)
            {
				case IDataTableGroupHarvestedProductionType y:
					return y.To();

				case V2p1.IDataTableGroupHarvestedProductionType y:
					return y.To();

                default:
                    return null;
            }

        }
        /// <summary>
        /// In V2p1 the ObjectKey has a different type, so it is converted to ulong with
        /// To&lt;ulong&gt;(). The table contents are converted recursively, and the group ID and
        /// name are copied.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this V2p1.IDataTableGroupHarvestedProductionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey.To<ulong>()
            };
        }
        /// <summary>
        /// No key conversion is needed here, because ObjectKey is already in the V4p0 type.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
        {
            return StanForD2010.Transform.IsDefault(x) ? null : new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey
            };
        }
        /// <summary>
        /// Converts each group element through the dispatcher above.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[] To(this StanForD2010.IDataTableGroupHarvestedProductionType[] xs)
            => xs.To(x => x.To());


		/// <summary>
		/// The modification date is forwarded only to the V2p1 overload. V4p0 sections carry their
		/// own date, so the argument is ignored for them.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this StanForD2010.IDiameterSectionDefinitionMachineType x, StanForD2010.IModificationDateType diameterSectionModificationDate)
		{

            switch (x)
            {
				case IDiameterSectionDefinitionMachineType y:
					return y.To();

				case V2p1.IDiameterSectionDefinitionMachineType y:
					return y.To(diameterSectionModificationDate);

                default:
                    return null;
            }
        }

		/// <summary>
		/// V2p1 sections have no date, so DiameterSectionModificationDate comes from the caller's
		/// argument. It defaults to null, and then the result depends on how the date converter
		/// handles null. Both keys are converted to ulong.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this V2p1.IDiameterSectionDefinitionMachineType x, StanForD2010.IModificationDateType diameterSectionModificationDate = null)
			=> StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionMachineType
			{
				DiameterSectionUserID = x.DiameterSectionUserID?.Value,
				DiameterSectionName = x.DiameterSectionName,
				MinimumDiameter = x.MinimumDiameter,
				MinimumLength = x.MinimumLength,
				DiameterSectionUsage = x.DiameterSectionUsage.To(),
				DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
				DiameterSectionModificationDate = diameterSectionModificationDate.To(),
				DiameterSectionKey = x.DiameterSectionKey.To<ulong>(),
				SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
			};

		/// <summary>
		/// Copies every member directly, including the section's own modification date.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new DiameterSectionDefinitionMachineType
			{
				DiameterSectionUserID = x.DiameterSectionUserID,
				DiameterSectionName = x.DiameterSectionName,
				MinimumDiameter = x.MinimumDiameter,
				MinimumLength = x.MinimumLength,
				DiameterSectionUsage = x.DiameterSectionUsage.To(),
				DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
				DiameterSectionModificationDate = x.DiameterSectionModificationDate.To(),
				DiameterSectionKey = x.DiameterSectionKey,
				SpeciesGroupKey = x.SpeciesGroupKey,
			};

		/// <summary>
		/// Applies the same caller-supplied date to every element. Each V2p1 element in one array
		/// therefore gets an identical modification date.
		/// </summary>
		public static DiameterSectionDefinitionMachineType[] To(this StanForD2010.IDiameterSectionDefinitionMachineType[] xs, StanForD2010.IModificationDateType diameterSectionModificationDate = null)
			=> xs.To(x => x.To(diameterSectionModificationDate));

		/// <summary>
		/// Wraps the converted array in a definitions container. The `is var ys` pattern always
		/// matches, so the null check alone decides the outcome: a null converted array gives a
		/// null container, not an empty one.
		/// </summary>
		public static DiameterSectionDefinitionsHarvestedProductionType ToDiameterSectionDefinitionsHarvestedProductionType(this StanForD2010.IDiameterSectionDefinitionMachineType[] xs, StanForD2010.IModificationDateType y)
			=> xs.To(x => x.To(y)) is var ys && ys != null ? new DiameterSectionDefinitionsHarvestedProductionType { DiameterSectionDefinition = ys } : null;

		/// <summary>
		/// Entry point for a whole harvested-production document.
		/// </summary>
		public static HarvestedProductionType To(this IHarvestedProductionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new HarvestedProductionType
			{
				HarvestedProductionHeader = To(x.HarvestedProductionHeader),
				Machine = To(x.Machine, x.HarvestedProductionHeader.ModificationDate ?? new ModificationDateType { Value = DateTime.Now }),
				Extension = x.Extension.To(),
			};

		/// <summary>
		/// Converts the diameter category and copies the numeric value as is.
		/// </summary>
		public static LogDiameterType To(this ILogDiameterType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new LogDiameterType
			{
				logDiameterCategory = x.logDiameterCategory.To(),
				Value = x.Value,
			};

		public static LogDiameterType[] To(this ILogDiameterType[] xs)
			=> xs.To(x => x.To());

		/// <summary>
		/// Unlike the other dispatchers, this one tests V2p1 before V4p0, so an object implementing
		/// both interfaces takes the V2p1 path.
		/// </summary>
		public static LogHarvestedProductionType To(this StanForD2010.ILogHarvestedProductionType x)
		{

            switch (x)
            {
				case V2p1.ILogHarvestedProductionType y:
					return y.To();

				case ILogHarvestedProductionType y:
					return y.To();

                default:
                    return null;
            }
        }

		/// <summary>
		/// LogKey is copied unchanged, while ProductKey is converted to ulong. Volume, cutting
		/// category, diameter-section production and measurements are converted recursively. Each
		/// optional boolean is copied together with its Specified flag, so absent values stay
		/// absent.
		/// </summary>
		public static LogHarvestedProductionType To(this V2p1.ILogHarvestedProductionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new LogHarvestedProductionType
			{
				LogKey = x.LogKey,
				ProductKey = x.ProductKey.To<ulong>(),
				LogVolume = x.LogVolume.To(),
				CuttingCategory = x.CuttingCategory.To(),
				DiameterSectionProduction = x.DiameterSectionProduction.To(),
				TopSawing = x.TopSawing,
				TopSawingSpecified = x.TopSawingSpecified,
				FindButtEndFunction = x.FindButtEndFunction,
				FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
				Extension = x.Extension.To(),
				LogMeasurement = x.LogMeasurement.To(),
			};

		/// <summary>
		/// Same mapping as the V2p1 overload, except that ProductKey needs no conversion.
		/// </summary>
		public static LogHarvestedProductionType To(this ILogHarvestedProductionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new LogHarvestedProductionType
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
			};

		/// <summary>
		/// Converts each log through the dispatcher above.
		/// </summary>
		public static LogHarvestedProductionType[] To(this StanForD2010.ILogHarvestedProductionType[] xs)
			=> xs.To(x => x.To());

		public static LogMeasurementType To(this StanForD2010.ILogMeasurementType x)
		{

            // Dispatches on V4p0 first, then V2p1. Any other implementation yields null.
            switch (x)
            {
				case ILogMeasurementType y:
					return y.To();

				case V2p1.ILogMeasurementType y:
					return y.To();

                default:
                    return null;
            }
        }

		/// <summary>
		/// The V2p1 LogLength is converted to decimal with To&lt;decimal&gt;(). The diameters are
		/// converted as an array through the LogDiameterType array converter.
		/// </summary>
		public static LogMeasurementType To(this V2p1.ILogMeasurementType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new LogMeasurementType
			{
				LogDiameter = x.LogDiameter.To(),
				LogLength = x.LogLength.To<decimal>(),
				logMeasurementCategory = x.logMeasurementCategory.To(),
			};

		/// <summary>
		/// LogLength is copied directly, because it already has the V4p0 type.
		/// </summary>
		public static LogMeasurementType To(this ILogMeasurementType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new LogMeasurementType
			{
				LogDiameter = x.LogDiameter.To(),
				LogLength = x.LogLength,
				logMeasurementCategory = x.logMeasurementCategory.To(),
			};

		/// <summary>
		/// Takes the version-neutral bearing interface, so no dispatch is needed. The value is read
		/// through GetDecimalValue(), and the accuracy is copied together with its Specified flag.
		/// </summary>
		public static MachineBearingType To(this StanForD2010.IMachineBearingType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new MachineBearingType
			{
				accuracyMachineBearing = x.accuracyMachineBearing,
				accuracyMachineBearingSpecified = x.accuracyMachineBearingSpecified,
				Value = x.GetDecimalValue(),
			};

		public static MachineHarvestedProductionType To(this StanForD2010.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType md)
		{

			// Versions are tested newest first: V4p0, V3p4, V3p3, V3p0, V2p1. The date md reaches
			// every older version but not V4p0, whose object definitions carry their own dates.
			switch (x)
			{

                case IMachineHarvestedProductionType y:
					return y.To();

				case V3p4.IMachineHarvestedProductionType y:
					return y.To(md);

				case V3p3.IMachineHarvestedProductionType y:
					return y.To(md);

				case V3p0.IMachineHarvestedProductionType y:
					return y.To(md);

				case V2p1.IMachineHarvestedProductionType y:
					return y.To(md);


				default:
                    return null;

            }

        }

		/// <summary>
		/// V2p1 machine mapping. Head manufacturer and model become the V4p0 attachment fields. The
		/// machine-level diameter-section definitions and md are handed to the object-definition
		/// dispatcher, which joins them into object definitions. BaseMachineManufacturerID and
		/// TrackCoordinates stay unset.
		/// </summary>
		public static MachineHarvestedProductionType To(this V2p1.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType md)
			=> StanForD2010.Transform.IsDefault(x) ? null : new MachineHarvestedProductionType
			{
				MachineKey = x.MachineKey,
				MachineUserID = x.MachineUserID?.Value,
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
				MachineAttachmentManufacturer = x.MachineHeadManufacturer,
				MachineAttachmentModel = x.MachineHeadModel.To(),
				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
				ProductDefinition = x.ProductDefinition.To(),
				ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
				Stem = x.Stem.To(),
				UserDefinedData = x.UserDefinedData.To(),
			};

		/// <summary>
		/// Same as v21, plus BaseMachineManufacturerID. There are no track coordinates before V3p3.
		/// </summary>
		public static MachineHarvestedProductionType To(this V3p0.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType md)
			=> StanForD2010.Transform.IsDefault(x) ? null : new MachineHarvestedProductionType
			{
				MachineKey = x.MachineKey,
				MachineUserID = x.MachineUserID?.Value,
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
				MachineAttachmentManufacturer = x.MachineHeadManufacturer,
				MachineAttachmentModel = x.MachineHeadModel.To(),
				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
				ProductDefinition = x.ProductDefinition.To(),
				ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
				Stem = x.Stem.To(),
				UserDefinedData = x.UserDefinedData.To(),
				BaseMachineManufacturerID = x.BaseMachineManufacturerID,
			};


        /// <summary>
        /// Adds track coordinates, built from Tracking with
        /// ToTrackCoordinates&lt;TrackCoordinatesWithStemKeyType&gt;().
        /// </summary>
        public static MachineHarvestedProductionType To(this V3p3.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType md)
            => StanForD2010.Transform.IsDefault(x) ? null : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                TrackCoordinates = x.Tracking.ToTrackCoordinates<TrackCoordinatesWithStemKeyType>()
            };


		/// <summary>
		/// Identical to the V3p3 mapping except for how Tracking is converted into stem-keyed track
		/// coordinates.
		/// </summary>
		public static MachineHarvestedProductionType To(this V3p4.IMachineHarvestedProductionType x, StanForD2010.IModificationDateType md)
            => StanForD2010.Transform.IsDefault(x) ? null : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition, md),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                TrackCoordinates = x.Tracking.To<TrackCoordinatesWithStemKeyType>()
            };

		/// <summary>
		/// Same-version copy: the attachment fields and TrackCoordinates map by name.
		/// ObjectDefinition is converted on its own, with no diameter sections or date passed in.
		/// </summary>
		public static MachineHarvestedProductionType To(this IMachineHarvestedProductionType x)
			=> StanForD2010.Transform.IsDefault(x) ? null : new MachineHarvestedProductionType
			{
				MachineKey = x.MachineKey,
				MachineUserID = x.MachineUserID,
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
				MachineAttachmentManufacturer = x.MachineAttachmentManufacturer,
				MachineAttachmentModel = x.MachineAttachmentModel.To(),
				SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
				ProductDefinition = x.ProductDefinition.To(),
				BaseMachineManufacturerID = x.BaseMachineManufacturerID,
				TrackCoordinates = x.TrackCoordinates.To(),

				ObjectDefinition = x.ObjectDefinition.To(),
				Stem = x.Stem.To(),
				UserDefinedData = x.UserDefinedData.To()
			};

		/// <summary>
		/// Passes the same md to every machine element; only the older-version elements use it.
		/// </summary>
		public static MachineHarvestedProductionType[] To(this StanForD2010.IMachineHarvestedProductionType[] xs, StanForD2010.IModificationDateType md)
			=> xs.To(x => x.To(md));

		/// <summary>
		/// Joins an older object definition with the machine's diameter-section definitions and the
		/// modification date into one V4p0 object.
		/// </summary>
		public static ObjectDefinitionMachineWithDiameterSectionDefinitionsType To(this StanForD2010.IObjectDefinitionMachineType x, StanForD2010.IDiameterSectionDefinitionMachineType[] ys, StanForD2010.IModificationDateType md)
		{
            // Only the V3p0 and V2p1 object-definition shapes are recognised, and any other type
            // yields null. The V3p3 and V3p4 machine converters reach this dispatcher too, so
            // their object definitions must match one of these two interfaces to be converted.
            switch (x)
            {
				case V3p0.IObjectDefinitionMachineType y:
					return y.To(ys, md);
				
				case V2p1.IObjectDefinitionMachineType y:
					return y.To(ys, md);

                default:
                    return null;
            }
        }
    }
}
