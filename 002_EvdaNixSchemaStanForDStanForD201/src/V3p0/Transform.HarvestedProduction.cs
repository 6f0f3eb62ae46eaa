/*
 * Converts StanForD 2010 harvested-production data, read through interfaces of several schema
 * versions (V2p1, V3p3, V3p4, V4p0 and the unqualified ones), into the concrete types of this
 * namespace. The top-level converter maps the header and extension, then passes each machine to
 * version-dispatching overloads. These cast the input to one interface after another and hand the
 * first match to a version-specific converter. Each version-specific converter returns null when
 * StanForD2010.Transform.IsDefault reports its input as default; otherwise it builds a new object
 * field by field and recurses into nested parts. Array overloads delegate to the shared
 * StanForD2010.Transform.To helper with a per-element lambda, and no state is kept between calls.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
	public static partial class Transform
	{
		/// <summary>
		/// Builds the object forwarding instruction from the V4p0 interface, or returns null when
		/// IsDefault holds. The V4p0 source keeps delivery and location user IDs inside wrapper
		/// objects (DeliveryUserIDs, LocationUserIDs), which the overloads below flatten into plain
		/// UserIDType arrays. ObjectArea is copied together with ObjectAreaSpecified so that
		/// whether the area was set survives the conversion.
		/// </summary>
		public static ObjectDefinitionForwardingObjectInstructionType To(this StanForD2010.V4p0.IObjectDefinitionForwardingObjectInstructionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new ObjectDefinitionForwardingObjectInstructionType
					{
						ObjectUserID = To<UserIDType>(x.ObjectUserID),
						ObjectName = x.ObjectName,
						ObjectModificationDate = To(x.ObjectModificationDate),
						ForestCertification = To(x.ForestCertification),
						LoggingForm = To(x.LoggingForm),
						ObjectArea = x.ObjectArea,
						ObjectAreaSpecified = x.ObjectAreaSpecified,
						LoggingOrganisation = To(x.LoggingOrganisation),
						ForestOwner = To(x.ForestOwner, false),
						ContractNumber = To(x.ContractNumber),
						RealEstateIDObject = To<RealEstateIDObjectType>(x.RealEstateIDObject),
						AuditingOrganisation = To(x.AuditingOrganisation, false),
						Extension = To(x.Extension),
						TextToMachine = x.TextToMachine,
						SubObject = To(x.SubObject),
						DeliveryUserID = To(x.DeliveryUserIDs),
						LocationUserID = To(x.LocationUserIDs)
					}
				: null;

		/// <summary>
		/// Wraps a single delivery user ID by copying its Value; a default input yields null rather
		/// than an empty UserIDType.
		/// </summary>
		public static UserIDType To(this IDeliveryUserIDType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new UserIDType { Value = x.Value }
				: null;

		/// <summary>
		/// Returns null both when the wrapper is null and when its DeliveryUserID array is null, so
		/// callers cannot tell these cases apart. Otherwise each element goes through the single-ID
		/// overload above via the shared array helper.
		/// </summary>
		public static UserIDType[] To(this IDeliveryUserIDsType xs)
			=>
				xs == null
				? null
				: xs.DeliveryUserID == null
				? null
				: StanForD2010.Transform.To(xs.DeliveryUserID, x => To(x));

		/// <summary>
		/// Same shape as the delivery variant, but each location ID is converted with the generic
		/// To&lt;UserIDType&gt; instead of a dedicated overload.
		/// </summary>
		public static UserIDType[] To(this StanForD2010.ILocationUserIDsType xs)
			=>
				xs == null
				? null
				: xs.LocationUserID == null
				? null
				: StanForD2010.Transform.To(xs.LocationUserID, x => To<UserIDType>(x));

		/// <summary>
		/// Maps an array of location definitions to one user ID per element through
		/// GetLocationUserId; how a null or empty array is treated is decided by the shared helper.
		/// </summary>
		public static UserIDType[] GetLocationUserIds(this StanForD2010.ILocationDefinitionType[] xs)
			=> StanForD2010.Transform.To(xs, x => GetLocationUserId(x));

		/// <summary>
		/// Picks the user ID from whichever schema version the definition implements, returning
		/// null when neither cast matches.
		/// </summary>
		public static UserIDType GetLocationUserId(this StanForD2010.ILocationDefinitionType x)
		{
			// V2p1 is checked before V4p0 here, unlike most dispatchers in this file, so an object
			// implementing both interfaces would take the V2p1 path.
			var v2p1 = x as StanForD2010.V2p1.ILocationDefinitionType;

			if (v2p1 != null)
			{
				// V2p1 IDs go through the two-argument To overload with false, while V4p0 IDs
				// below use the generic To<UserIDType>.
				return To(v2p1.LocationUserID, false);
			}
			else
			{
				var v4p0 = x as StanForD2010.V4p0.ILocationDefinitionType;

				if (v4p0 != null)
				{
					return To<UserIDType>(v4p0.LocationUserID);
				}
			}

			// Also reached for null input, since both casts yield null.
			return null;
		}

		/// <summary>
		/// Dispatches a data table group to the V4p0 converter first, then V2p1; any other
		/// implementation returns null instead of throwing.
		/// </summary>
		public static DataTableGroupHarvestedProductionType To(this IDataTableGroupHarvestedProductionType x)
		{
			var v4p0 = x as StanForD2010.V4p0.IDataTableGroupHarvestedProductionType;

			if (v4p0 != null)
			{
				return To(v4p0);
			}
			else
			{
				var v2p1 = x as StanForD2010.V2p1.IDataTableGroupHarvestedProductionType;

				if (v2p1 != null)
				{
					return To(v2p1);
				}
			}

			// Null input ends here as well, because the as casts produce null.
			return null;
		}

		/// <summary>
		/// V2p1 copies ObjectKey directly, while the V4p0 overload below runs its key through
		/// StanForD2010.Transform.ToStr; DataTable is converted recursively in both.
		/// </summary>
		public static DataTableGroupHarvestedProductionType To(this StanForD2010.V2p1.IDataTableGroupHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new DataTableGroupHarvestedProductionType
					{
						DataTable = To(x.DataTable),
						tableGroupID = x.tableGroupID,
						tableGroupName = x.tableGroupName,
						ObjectKey = x.ObjectKey,
					}
				: null;

		/// <summary>
		/// Same field set as the V2p1 overload; only ObjectKey is handled differently, via ToStr.
		/// </summary>
		public static DataTableGroupHarvestedProductionType To(this StanForD2010.V4p0.IDataTableGroupHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new DataTableGroupHarvestedProductionType
					{
						DataTable = To(x.DataTable),
						tableGroupID = x.tableGroupID,
						tableGroupName = x.tableGroupName,
						ObjectKey = StanForD2010.Transform.ToStr(x.ObjectKey),
					}
				: null;

		/// <summary>
		/// Converts element by element through the dispatcher, so an array mixing V2p1 and V4p0
		/// groups is handled per element.
		/// </summary>
		public static DataTableGroupHarvestedProductionType[] To(this IDataTableGroupHarvestedProductionType[] xs)
			=> StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Dispatches diameter section definitions: V4p0 first, then V2p1, otherwise null.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this StanForD2010.IDiameterSectionDefinitionMachineType x)
		{
			var v4p0 = x as StanForD2010.V4p0.IDiameterSectionDefinitionMachineType;

			if (v4p0 != null)
			{
				return To(v4p0);
			}
			else
			{
				var v2p1 = x as StanForD2010.V2p1.IDiameterSectionDefinitionMachineType;

				if (v2p1 != null)
				{
					return To(v2p1);
				}
			}

			return null;
		}

		/// <summary>
		/// Copies the V2p1 section fields, converting the user ID with To(..., false) and mapping
		/// the usage value; DiameterSectionUsageSpecified travels with its value.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this StanForD2010.V2p1.IDiameterSectionDefinitionMachineType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new DiameterSectionDefinitionMachineType
					{
						DiameterSectionUserID = To(x.DiameterSectionUserID, false),
						DiameterSectionName = x.DiameterSectionName,
						MinimumDiameter = x.MinimumDiameter,
						MinimumLength = x.MinimumLength,
						DiameterSectionUsage = To(x.DiameterSectionUsage),
						DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
						DiameterSectionKey = x.DiameterSectionKey,
						SpeciesGroupKey = x.SpeciesGroupKey
					}
				: null;

		/// <summary>
		/// Differs from V2p1 in the user ID conversion (generic To&lt;UserIDType&gt;) and in
		/// running DiameterSectionKey and SpeciesGroupKey through ToStr.
		/// </summary>
		public static DiameterSectionDefinitionMachineType To(this StanForD2010.V4p0.IDiameterSectionDefinitionMachineType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new DiameterSectionDefinitionMachineType
					{
						DiameterSectionUserID = To<UserIDType>(x.DiameterSectionUserID),
						DiameterSectionName = x.DiameterSectionName,
						MinimumDiameter = x.MinimumDiameter,
						MinimumLength = x.MinimumLength,
						DiameterSectionUsage = To(x.DiameterSectionUsage),
						DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
						DiameterSectionKey = StanForD2010.Transform.ToStr(x.DiameterSectionKey),
						SpeciesGroupKey = StanForD2010.Transform.ToStr(x.SpeciesGroupKey)
					}
				: null;

		/// <summary>
		/// Element-wise conversion through the diameter section dispatcher.
		/// </summary>
		public static DiameterSectionDefinitionMachineType[] To(this StanForD2010.IDiameterSectionDefinitionMachineType[] xs)
			=> StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Top-level entry point. The header's ModificationDate is passed into the machine
		/// conversion, where only V2p1 machines use it for their object definitions. The
		/// null-conditional read gives null when the header is missing instead of throwing.
		/// </summary>
		public static HarvestedProductionType To(this IHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new HarvestedProductionType
					{
						HarvestedProductionHeader = To(x.HarvestedProductionHeader),
						Machine = To(x.Machine, x.HarvestedProductionHeader?.ModificationDate),
						Extension = To(x.Extension) ,
					}
				: null;

		/// <summary>
		/// Converts one log diameter by mapping its category and copying Value, or returns null for
		/// a default input.
		/// </summary>
		public static LogDiameterType To(this StanForD2010.ILogDiameterType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new LogDiameterType
					{
						logDiameterCategory = To(x.logDiameterCategory),
						Value = x.Value
					}
				: null;

		public static LogDiameterType[] To(this StanForD2010.ILogDiameterType[] xs)
			=> StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// V2p1 is tried before V4p0; anything else, including null, yields null.
		/// </summary>
		public static LogHarvestedProductionType To(this ILogHarvestedProductionType x)
		{
			var v2p1 = x as StanForD2010.V2p1.ILogHarvestedProductionType;

			if (v2p1 != null)
			{
				return To(v2p1);
			}
			else
			{
				var v4p0 = x as StanForD2010.V4p0.ILogHarvestedProductionType;

				if (v4p0 != null)
				{
					return To(v4p0);
				}
			}

			return null;
		}

		/// <summary>
		/// V2p1 copies ProductKey directly, while the V4p0 overload below converts it with ToStr.
		/// Every other field, including TopSawing and FindButtEndFunction with their Specified
		/// flags, is mapped the same way in both.
		/// </summary>
		public static LogHarvestedProductionType To(this StanForD2010.V2p1.ILogHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new LogHarvestedProductionType
					{
						LogKey = x.LogKey,
						ProductKey = x.ProductKey,
						LogVolume = To(x.LogVolume),
						CuttingCategory = To(x.CuttingCategory),
						DiameterSectionProduction = To(x.DiameterSectionProduction),
						TopSawing = x.TopSawing,
						TopSawingSpecified = x.TopSawingSpecified,
						FindButtEndFunction = x.FindButtEndFunction,
						FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
						Extension = To(x.Extension),
						LogMeasurement = To(x.LogMeasurement)
					}
				: null;

		public static LogHarvestedProductionType To(this StanForD2010.V4p0.ILogHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new LogHarvestedProductionType
					{
						LogKey = x.LogKey,
						ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
						LogVolume = To(x.LogVolume),
						CuttingCategory = To(x.CuttingCategory),
						DiameterSectionProduction = To(x.DiameterSectionProduction),
						TopSawing = x.TopSawing,
						TopSawingSpecified = x.TopSawingSpecified,
						FindButtEndFunction = x.FindButtEndFunction,
						FindButtEndFunctionSpecified = x.FindButtEndFunctionSpecified,
						Extension = To(x.Extension),
						LogMeasurement = To(x.LogMeasurement)
					}
				: null;

		/// <summary>
		/// Converts each log through the dispatcher, so versions may be mixed within one array.
		/// </summary>
		public static LogHarvestedProductionType[] To(this ILogHarvestedProductionType[] xs)
			=> StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// V4p0 is tested first, then V2p1.
		/// </summary>
		public static LogMeasurementType To(this ILogMeasurementType x)
		{
			var v4p0 = x as StanForD2010.V4p0.ILogMeasurementType;

			if (v4p0 != null)
			{
				return To(v4p0);
			}

			var v2p1 = x as StanForD2010.V2p1.ILogMeasurementType;

			if (v2p1 != null)
			{
				return To(v2p1);
			}

			// Neither interface matched, or the input was null.
			return null;
		}

		/// <summary>
		/// The V2p1 LogLength is assigned without conversion.
		/// </summary>
		public static LogMeasurementType To(this StanForD2010.V2p1.ILogMeasurementType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new LogMeasurementType
					{
						LogDiameter = To(x.LogDiameter),
						LogLength = x.LogLength,
						logMeasurementCategory = To(x.logMeasurementCategory)
					}
				: null;

		/// <summary>
		/// LogLength is formatted with the invariant culture, so a fractional length such as 4.35
		/// becomes "4.35" even when the current culture would write "4,35".
		/// </summary>
		public static LogMeasurementType To(this StanForD2010.V4p0.ILogMeasurementType x)
		{
			return
				!StanForD2010.Transform.IsDefault(x)
				? new LogMeasurementType
				{
					LogDiameter = To(x.LogDiameter),
					LogLength = x.LogLength.ToString(System.Globalization.CultureInfo.InvariantCulture),
					logMeasurementCategory = To(x.logMeasurementCategory)
					}
				: null;
		}

		/// <summary>
		/// Dispatches a machine by testing V4p0, V3p4, V3p3, the unqualified interface and then
		/// V2p1, in that order, and returns null when none matches. modificationDate is forwarded
		/// only in the V2p1 branch; the other branches ignore it.
		/// </summary>
		public static MachineHarvestedProductionType To(this StanForD2010.IMachineHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
		{
			var v4p0 = x as StanForD2010.V4p0.IMachineHarvestedProductionType;

			if (v4p0 != null)
			{
				return To(v4p0);
			}

			var v3p4 = x as StanForD2010.V3p4.IMachineHarvestedProductionType;

			if (v3p4 != null)
			{
				return To(v3p4);
			}

			var v3p3 = x as StanForD2010.V3p3.IMachineHarvestedProductionType;

			if (v3p3 != null)
			{
				return To(v3p3);
			}

			// Tested after V3p3 and V3p4, so an object that also implements one of those takes
			// that branch instead.
			var v3p0 = x as IMachineHarvestedProductionType;

			if (v3p0 != null)
			{
				return To(v3p0);
			}

			var v2p1 = x as StanForD2010.V2p1.IMachineHarvestedProductionType;

			if (v2p1 != null)
			{
				// Only the V2p1 branch needs the header's modification date, which it hands on to
				// its object definition conversion.
				return To(v2p1, modificationDate);
			}

			return null;
		}

		/// <summary>
		/// The V2p1 mapping sets no BaseMachineManufacturerID, so that field keeps its default.
		/// ObjectDefinition receives the caller's modificationDate. MachineOwner and
		/// LoggingContractor are converted with true, while MachineUserID uses false.
		/// </summary>
		public static MachineHarvestedProductionType To(this StanForD2010.V2p1.IMachineHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new MachineHarvestedProductionType
					{
						MachineKey = x.MachineKey,
						MachineUserID = To(x.MachineUserID, false),
						MachineOwnerID = x.MachineOwnerID,
						MachineApplicationVersion = x.MachineApplicationVersion,
						MachineBaseManufacturer = x.MachineBaseManufacturer,
						MachineBaseModel = To(x.MachineBaseModel),
						RegistrationNumber = x.RegistrationNumber,
						MachineOwner = To(x.MachineOwner, true),
						LoggingContractor = To(x.LoggingContractor, true),
						OperatorDefinition = To(x.OperatorDefinition),
						Extension = To(x.Extension),
						machineCategory = To(x.machineCategory),
						MachineHeadManufacturer = x.MachineHeadManufacturer,
						MachineHeadModel = To(x.MachineHeadModel),
						SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
						ProductDefinition = To(x.ProductDefinition),
						DiameterSectionDefinition = To(x.DiameterSectionDefinition),
						ObjectDefinition = To(x.ObjectDefinition, modificationDate),
						Stem = To(x.Stem),
						UserDefinedData = To(x.UserDefinedData)
					}
				: null;

		/// <summary>
		/// Unqualified-interface version, with the same mapping as the V3p3 and V3p4 overloads
		/// below. ObjectDefinition gets null as its modification date, and
		/// BaseMachineManufacturerID is copied.
		/// </summary>
		public static MachineHarvestedProductionType To(this IMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new MachineHarvestedProductionType
					{
						MachineKey = x.MachineKey,
						MachineUserID = To(x.MachineUserID, false),
						MachineOwnerID = x.MachineOwnerID,
						MachineApplicationVersion = x.MachineApplicationVersion,
						MachineBaseManufacturer = x.MachineBaseManufacturer,
						MachineBaseModel = To(x.MachineBaseModel),
						RegistrationNumber = x.RegistrationNumber,
						MachineOwner = To(x.MachineOwner, true),
						LoggingContractor = To(x.LoggingContractor, true),
						OperatorDefinition = To(x.OperatorDefinition),
						Extension = To(x.Extension),
						machineCategory = To(x.machineCategory),
						MachineHeadManufacturer = x.MachineHeadManufacturer,
						MachineHeadModel = To(x.MachineHeadModel),
						SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
						ProductDefinition = To(x.ProductDefinition),
						DiameterSectionDefinition = To(x.DiameterSectionDefinition),
						ObjectDefinition = To(x.ObjectDefinition, null),
						Stem = To(x.Stem),
						UserDefinedData = To(x.UserDefinedData),
						BaseMachineManufacturerID = x.BaseMachineManufacturerID
					}
				: null;

		/// <summary>
		/// Field for field identical to the unqualified and V3p4 overloads.
		/// </summary>
		public static MachineHarvestedProductionType To(this StanForD2010.V3p3.IMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new MachineHarvestedProductionType
					{
						MachineKey = x.MachineKey,
						MachineUserID = To(x.MachineUserID, false),
						MachineOwnerID = x.MachineOwnerID,
						MachineApplicationVersion = x.MachineApplicationVersion,
						MachineBaseManufacturer = x.MachineBaseManufacturer,
						MachineBaseModel = To(x.MachineBaseModel),
						RegistrationNumber = x.RegistrationNumber,
						MachineOwner = To(x.MachineOwner, true),
						LoggingContractor = To(x.LoggingContractor, true),
						OperatorDefinition = To(x.OperatorDefinition),
						Extension = To(x.Extension),
						machineCategory = To(x.machineCategory),
						MachineHeadManufacturer = x.MachineHeadManufacturer,
						MachineHeadModel = To(x.MachineHeadModel),
						SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
						ProductDefinition = To(x.ProductDefinition),
						DiameterSectionDefinition = To(x.DiameterSectionDefinition),
						ObjectDefinition = To(x.ObjectDefinition, null),
						Stem = To(x.Stem),
						UserDefinedData = To(x.UserDefinedData),
						BaseMachineManufacturerID = x.BaseMachineManufacturerID
					}
				: null;

		/// <summary>
		/// Field for field identical to the unqualified and V3p3 overloads.
		/// </summary>
		public static MachineHarvestedProductionType To(this StanForD2010.V3p4.IMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new MachineHarvestedProductionType
					{
						MachineKey = x.MachineKey,
						MachineUserID = To(x.MachineUserID, false),
						MachineOwnerID = x.MachineOwnerID,
						MachineApplicationVersion = x.MachineApplicationVersion,
						MachineBaseManufacturer = x.MachineBaseManufacturer,
						MachineBaseModel = To(x.MachineBaseModel),
						RegistrationNumber = x.RegistrationNumber,
						MachineOwner = To(x.MachineOwner, true),
						LoggingContractor = To(x.LoggingContractor, true),
						OperatorDefinition = To(x.OperatorDefinition),
						Extension = To(x.Extension),
						machineCategory = To(x.machineCategory),
						MachineHeadManufacturer = x.MachineHeadManufacturer,
						MachineHeadModel = To(x.MachineHeadModel),
						SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
						ProductDefinition = To(x.ProductDefinition),
						DiameterSectionDefinition = To(x.DiameterSectionDefinition),
						ObjectDefinition = To(x.ObjectDefinition, null),
						Stem = To(x.Stem),
						UserDefinedData = To(x.UserDefinedData),
						BaseMachineManufacturerID = x.BaseMachineManufacturerID
					}
				: null;

		/// <summary>
		/// Differs from the older versions in three places. MachineUserID goes through
		/// To&lt;UserIDType&gt;. The head manufacturer and model are taken from
		/// MachineAttachmentManufacturer and MachineAttachmentModel. DiameterSectionDefinition is
		/// derived from ObjectDefinition through ToDiameterSectionDefinitionMachineType before
		/// conversion, rather than read from the machine.
		/// </summary>
		public static MachineHarvestedProductionType To(this StanForD2010.V4p0.IMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new MachineHarvestedProductionType
					{
						MachineKey = x.MachineKey,
						MachineUserID = To<UserIDType>(x.MachineUserID),
						MachineOwnerID = x.MachineOwnerID,
						MachineApplicationVersion = x.MachineApplicationVersion,
						MachineBaseManufacturer = x.MachineBaseManufacturer,
						MachineBaseModel = To(x.MachineBaseModel),
						RegistrationNumber = x.RegistrationNumber,
						MachineOwner = To(x.MachineOwner, true),
						LoggingContractor = To(x.LoggingContractor, true),
						OperatorDefinition = To(x.OperatorDefinition),
						Extension = To(x.Extension),
						machineCategory = To(x.machineCategory),
						MachineHeadManufacturer = x.MachineAttachmentManufacturer,
						MachineHeadModel = To(x.MachineAttachmentModel),
						SpeciesGroupDefinition = To(x.SpeciesGroupDefinition),
						ProductDefinition = To(x.ProductDefinition),
						DiameterSectionDefinition = To(StanForD2010.Transform.ToDiameterSectionDefinitionMachineType(x.ObjectDefinition)),
						ObjectDefinition = To(x.ObjectDefinition, null),
						Stem = To(x.Stem),
						UserDefinedData = To(x.UserDefinedData),
						BaseMachineManufacturerID = x.BaseMachineManufacturerID
					}
				: null;

		/// <summary>
		/// Every element receives the same modificationDate, taken from the one
		/// harvested-production header.
		/// </summary>
		public static MachineHarvestedProductionType[] To(this StanForD2010.IMachineHarvestedProductionType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
			=> StanForD2010.Transform.To(xs, x => To(x, modificationDate));

		/// <summary>
		/// V4p0 is tried first, then V2p1; null otherwise.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType To(this IProductDefinitionMachineHarvestedProductionType x)
		{
			var v4p0 = x as StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType;

			if (v4p0 != null)
			{
				return To(v4p0);
			}
			else
			{
				var v2p1 = x as StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType;

				if (v2p1 != null)
				{
					return To(v2p1);
				}
			}

			return null;
		}

		/// <summary>
		/// ProductKey is copied as is, and Item is converted through the object-returning overload
		/// at the end of this class.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType To(this StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new ProductDefinitionMachineHarvestedProductionType
				{
					ProductKey = x.ProductKey,
					Item = To(x.Item)
				}
				: null;

		/// <summary>
		/// Same as the V2p1 overload except that ProductKey is converted with ToStr.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType To(this StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType x)
			=>
				!StanForD2010.Transform.IsDefault(x)
				? new ProductDefinitionMachineHarvestedProductionType
				{
					ProductKey = StanForD2010.Transform.ToStr(x.ProductKey),
					Item = To(x.Item)
				}
				: null;

		/// <summary>
		/// Element-wise conversion through the product definition dispatcher.
		/// </summary>
		public static ProductDefinitionMachineHarvestedProductionType[] To(this IProductDefinitionMachineHarvestedProductionType[] xs)
			=> StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Returns object because the item may be either classified or unclassified, and the caller
		/// receives whichever converted type matches. The classified interface is tested first.
		/// </summary>
		public static object To(this StanForD2010.IProductDefinitionMachineHarvestedProductionItemType x)
		{
			var v3p0c = x as StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType;

			if (v3p0c != null)
			{
				return To(v3p0c);
			}

			var v3p0u = x as StanForD2010.IUnclassifiedProductDefinitionMachineType;

			if (v3p0u != null)
			{
				return To(v3p0u);
			}

			// Any other item kind, and null, end here.
			return null;
		}
	}
}
