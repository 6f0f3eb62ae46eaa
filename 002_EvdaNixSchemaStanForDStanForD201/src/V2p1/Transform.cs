/*
 * Converts StanForD 2010 objects from several schema versions (V2p1, V3p0, V3p1, V3p3, V3p4,
 * V4p0), seen through their interfaces, into the concrete V2p1 classes. Each single-object mapping
 * checks IsDefault first, then either builds a new instance field by field or falls back to null,
 * a type's GetDefault() value, or an empty instance, depending on the type. Overloads that take a
 * base-namespace interface pattern-match the version-specific interfaces and forward to the
 * matching overload. Array overloads hand each element to the base Transform.To helper, sometimes
 * with a default element. Generic string conversion looks up a converter in the _stringTranformers
 * table, keyed by the target type.
 */
using System;

using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
	public static partial class Transform
	{
		/// <summary>
		/// A default input yields null rather than an empty AddressType, so callers must expect a
		/// missing address.
		/// </summary>
		public static AddressType To(this IAddressType x) => !IsDefault(x) ? new AddressType()
		{
			Street = x.Street,
			City = x.City,
			Province = x.Province,
			Country = x.Country
		} : null;

		public static BarkDeductionType To(this IBarkDeductionType x) => !IsDefault(x) ? new BarkDeductionType()
		{
			lowerDiameterLimit = x.lowerDiameterLimit,
			Value = x.Value
		} : null;
		/// <summary>
		/// Each element goes through the single-item overload via the shared base helper, and no
		/// default element is supplied.
		/// </summary>
		public static BarkDeductionType[] To(this IBarkDeductionType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Cases are tested in order, so an object matching several of these interfaces is
		/// converted by the first one: V4p0, then V3p0, then V2p1. A type pattern never matches
		/// null, so null input, like any unmatched type, returns BarkFunctionType.GetDefault()
		/// rather than null.
		/// </summary>
		public static BarkFunctionType To(this StanForD.StanForD2010.IBarkFunctionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType v4p0: return To(v4p0);
				case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType v3p0: return To(v3p0);
				case IBarkFunctionType v2p1: return To(v2p1);
				default: return BarkFunctionType.GetDefault();
			}
		}
		/// <summary>
		/// V2p1 and V3p0 sources map the same two members, and a default input yields GetDefault(),
		/// matching the dispatcher's fallback.
		/// </summary>
		public static BarkFunctionType To(this IBarkFunctionType x) => !IsDefault(x) ? new BarkFunctionType()
		{
			barkFunctionCategory = To(x.barkFunctionCategory),
			Item = To(x.Item)
		} : BarkFunctionType.GetDefault();
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType x) => !IsDefault(x) ? new BarkFunctionType()
		{
			barkFunctionCategory = To(x.barkFunctionCategory),
			Item = To(x.Item)
		} : BarkFunctionType.GetDefault();
		/// <summary>
		/// Unlike the older versions, the V4p0 category is derived from both barkFunctionCategory
		/// and Item, through a two-argument overload.
		/// </summary>
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType x) => !IsDefault(x) ? new BarkFunctionType()
		{
			barkFunctionCategory = To(x.barkFunctionCategory, x.Item),
			Item = To(x.Item)
		} : BarkFunctionType.GetDefault();
		/// <summary>
		/// BarkFunctionType.GetDefault() is passed to the base helper as the default element,
		/// unlike most array overloads here.
		/// </summary>
		public static BarkFunctionType[] To(this StanForD.StanForD2010.IBarkFunctionType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x), BarkFunctionType.GetDefault());

		/// <summary>
		/// Returns object because the item is one of several unrelated function types; V4p0
		/// matrix-diameter and non-linear-latitude items are accepted alongside the V2p1 kinds. Any
		/// other type, or null, yields null.
		/// </summary>
		public static object To(this IBarkFunctionItemType x)
		{
			switch (x)
			{
				case IConsolidatedFunctionType v: return To(v);
				case V4p0.IMatrixDiameterType v: return To(v);
				case V4p0.INonLinearLatitudeType v: return To(v);
				case ISwedishZaccoType v: return To(v);
				case IGermanType v: return To(v);
				case ISkogforsk2004ScotsPineType v: return To(v);
				default: return null;
			}
		}
		
		/// <summary>
		/// An object that is already the concrete V2p1 class is returned as the same reference, not
		/// copied. V3p0 input and the species-group instruction interface are routed to their own
		/// overloads, and anything else gives null.
		/// </summary>
		public static ButtEndProfileExtrapolationType To(this StanForD.StanForD2010.IButtEndProfileExtrapolationType x)
		{
			switch (x)
			{
				case ButtEndProfileExtrapolationType v2p1: return v2p1;
				case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType v3p0: return To(v3p0);
				case IButtEndProfileExtrapolationSpeciesGroupInstructionType v2p1: return To(v2p1);
				default: return null;
			}
		}
		public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x) => !IsDefault(x) ? new ButtEndProfileExtrapolationType()
		{
			ReferenceHeight = x.ReferenceHeight,
			ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
			ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
			buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod)
		} : null;
		/// <summary>
		/// Maps the same four members as the V2p1 overload above, each through its own nested
		/// conversion.
		/// </summary>
		public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType x) => !IsDefault(x) ? new ButtEndProfileExtrapolationType()
		{
			ReferenceHeight = x.ReferenceHeight,
			ButtEndProfileExtrapolationTable = To(x.ButtEndProfileExtrapolationTable),
			ButtEndProfileExtrapolationFunction = To(x.ButtEndProfileExtrapolationFunction),
			buttEndProfileExtrapolationMethod = To(x.buttEndProfileExtrapolationMethod)
		} : null;

		public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x) => !IsDefault(x) ? new ButtEndProfileExtrapolationFunctionParameterType()
		{
			ParameterName = x.ParameterName,
			ParameterValue = x.ParameterValue
		} : null;
		public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Only the parameter array is carried over, each parameter converted by the overload
		/// above.
		/// </summary>
		public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x) => !IsDefault(x) ? new ButtEndProfileExtrapolationFunctionType()
		{
			Parameter = To(x.Parameter)
		} : null;

		public static ColumnDataType To(this IColumnDataType x) => !IsDefault(x) ? new ColumnDataType()
		{
			columnID = x.columnID,
			columnName = x.columnName,
			columnOrder = x.columnOrder,
			cellID = x.cellID,
			Value = x.Value
		} : null;
		public static ColumnDataType[] To(this IColumnDataType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// Checks V4p0 before V3p4 and falls back to the V2p1 interface; null or an unmatched type
		/// returns null.
		/// </summary>
		public static CoordinatesType To(this StanForD.StanForD2010.ICoordinatesType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType v4p0: return To(v4p0);
				case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICoordinatesType v3p4: return To(v3p4);
				case ICoordinatesType v2p1: return To(v2p1);
				default: return null;
			}
		}
		/// <summary>
		/// The V2p1 source has no reference system read here, so coordinateReferenceSystem keeps
		/// whatever value a new CoordinatesType starts with.
		/// </summary>
		public static CoordinatesType To(this ICoordinatesType x) => !IsDefault(x) ? new CoordinatesType()
		{
			Latitude = To(x.Latitude),
			Longitude = To(x.Longitude),
			Altitude = x.Altitude,
			CoordinateDate = x.CoordinateDate,
			CoordinateDateSpecified = x.CoordinateDateSpecified,
			receiverPosition = To(x.receiverPosition)
		} : null;
		/// <summary>
		/// coordinateReferenceSystem is set to WGS84 for every non-default V3p4 input; nothing from
		/// the source decides it.
		/// </summary>
		public static CoordinatesType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICoordinatesType x) => !IsDefault(x) ? new CoordinatesType()
		{
			Latitude = To(x.Latitude),
			Longitude = To(x.Longitude),
			Altitude = x.Altitude,
			CoordinateDate = x.CoordinateDate,
			CoordinateDateSpecified = x.CoordinateDateSpecified,
			coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
			receiverPosition = To(x.receiverPosition)
		} : null;
		public static CoordinatesType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType x) => !IsDefault(x) ? new CoordinatesType()
		{
			Latitude = To(x.Latitude),
			Longitude = To(x.Longitude),
			Altitude = x.Altitude,
			CoordinateDate = x.CoordinateDate,
			CoordinateDateSpecified = x.CoordinateDateSpecified,
			coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
			receiverPosition = To(x.receiverPosition)
		} : null;
		public static CoordinatesType[] To(this StanForD.StanForD2010.ICoordinatesType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		#region CommonProductDefinitionMachineType

		/// <summary>
		/// ProductBuyer and ProductUserID are converted with required set to false, so a default
		/// buyer or user ID becomes null rather than an empty object.
		/// </summary>
		public static CommonProductDefinitionMachineType To(this ICommonProductDefinitionMachineType x) => !IsDefault(x) ? new CommonProductDefinitionMachineType()
		{
			ProductName = x.ProductName,
			ModificationDate = To(x.ModificationDate),
			ProductInfo = x.ProductInfo,
			ProductVersion = x.ProductVersion,
			ProductBuyer = To(x.ProductBuyer, false),
			LoggingOrganisation = To(x.LoggingOrganisation),
			ProductDestination = To(x.ProductDestination),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = StanForD.StanForD2010.Transform.To(x.StemTypeCode),
			Extension = To(x.Extension),
			ProductUserID = To(x.ProductUserID, false),
			SpeciesGroupKey = x.SpeciesGroupKey
		} : null;

		/// <summary>
		/// ProductInfo and ProductVersion are wrapped values in this version; ?.Value turns a
		/// missing wrapper into null instead of throwing.
		/// </summary>
		public static CommonProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => !IsDefault(x) ? new CommonProductDefinitionMachineType()
		{
			ProductName = x.ProductName,
			ModificationDate = To(x.ModificationDate),
			ProductInfo = x.ProductInfo?.Value,
			ProductVersion = x.ProductVersion?.Value,
			ProductBuyer = To(x.ProductBuyer, false),
			LoggingOrganisation = To(x.LoggingOrganisation),
			ProductDestination = To(x.ProductDestination),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = StanForD.StanForD2010.Transform.To(x.StemTypeCode),
			Extension = To(x.Extension),
			ProductUserID = To(x.ProductUserID, false),
			SpeciesGroupKey = x.SpeciesGroupKey
		} : null;

		public static CommonProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineForwardedProductionType x) => !IsDefault(x) ? new CommonProductDefinitionMachineType()
		{
			ProductName = x.ProductName,
			ModificationDate = To(x.ModificationDate),
			ProductInfo = x.ProductInfo?.Value,
			ProductVersion = x.ProductVersion?.Value,
			ProductBuyer = To(x.ProductBuyer, false),
			LoggingOrganisation = To(x.LoggingOrganisation),
			ProductDestination = To(x.ProductDestination),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = StanForD.StanForD2010.Transform.To(x.StemTypeCode),
			Extension = To(x.Extension),
			ProductUserID = To(x.ProductUserID, false),
			SpeciesGroupKey = x.SpeciesGroupKey
		} : null;

		/// <summary>
		/// Differs from the V3 overloads in two members: ProductUserID goes through the generic
		/// To&lt;UserIDType&gt; conversion, and SpeciesGroupKey is turned into a string by ToStr.
		/// </summary>
		public static CommonProductDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineForwardedProductionType x) => !IsDefault(x) ? new CommonProductDefinitionMachineType()
		{
			ProductName = x.ProductName,
			ModificationDate = To(x.ModificationDate),
			ProductInfo = x.ProductInfo?.Value,
			ProductVersion = x.ProductVersion?.Value,
			ProductBuyer = To(x.ProductBuyer, false),
			LoggingOrganisation = To(x.LoggingOrganisation),
			ProductDestination = To(x.ProductDestination),
			ProductGroupName = x.ProductGroupName,
			StemTypeCode = StanForD.StanForD2010.Transform.To(x.StemTypeCode),
			Extension = To(x.Extension),
			ProductUserID = To<UserIDType>(x.ProductUserID),
			SpeciesGroupKey = StanForD.StanForD2010.Transform.ToStr(x.SpeciesGroupKey)
		} : null;

		#endregion

		/// <summary>
		/// required decides what a default input yields. To(x, true) gives a new empty
		/// ContactInformationType, and To(x) with the default false gives null.
		/// </summary>
		public static ContactInformationType To(this IContactInformationType x, bool @required = false) => !IsDefault(x) ? new ContactInformationType()
		{
			FirstName = x.FirstName,
			LastName = x.LastName,
			Address = To(x.Address),
			Phone = x.Phone,
			Fax = x.Fax,
			Email = x.Email,
			BusinessName = x.BusinessName,
			BusinessID = x.BusinessID
		} : (@required ? new ContactInformationType() : null);
		/// <summary>
		/// Elements are always converted with required false, so a default element becomes null in
		/// the output array.
		/// </summary>
		public static ContactInformationType[] To(this IContactInformationType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x, false));

		public static ContractNumberType To(this IContractNumberType x) => !IsDefault(x) ? new ContractNumberType()
		{
			ContractCategory = x.ContractCategory,
			Value = x.Value
		} : null;

		/// <summary>
		/// A default input yields CuttingCategoryType.GetDefault(), never null.
		/// </summary>
		public static CuttingCategoryType To(this ICuttingCategoryType x) => !IsDefault(x) ? new CuttingCategoryType()
		{
			CuttingReason = To(x.CuttingReason)
		} : CuttingCategoryType.GetDefault();

		public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x) => !IsDefault(x) ? new CuttingWindowDefinitionType()
		{
			LowerLengthLimit = x.LowerLengthLimit,
			UpperLengthLimit = x.UpperLengthLimit,
			modificationRestricted = x.modificationRestricted
		} : null;

		public static DataTableType To(this IDataTableType x) => !IsDefault(x) ? new DataTableType()
		{
			Row = To(x.Row),
			tableID = x.tableID,
			tableName = x.tableName
		} : null;
		public static DataTableType[] To(this IDataTableType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		/// <summary>
		/// As with the diameter types below, a default input yields the type's GetDefault() value
		/// instead of null.
		/// </summary>
		public static DBHHeightType To(this IDBHHeightType x) => !IsDefault(x) ? new DBHHeightType()
		{
			modificationRestricted = x.modificationRestricted,
			Value = x.Value
		} : DBHHeightType.GetDefault();

		/// <summary>
		/// A default input yields a fresh empty DeliveryEstimationType, so the result is never
		/// null.
		/// </summary>
		public static DeliveryEstimationType To(this IDeliveryEstimationType x) => !IsDefault(x) ? new DeliveryEstimationType()
		{
			DeliveryEstimationMethod = To(x.DeliveryEstimationMethod),
			DeliveryEstimationUnit = To(x.DeliveryEstimationUnit)
		} : new DeliveryEstimationType();

		public static DensityType To(this IDensityType x) => !IsDefault(x) ? new DensityType()
		{
			densityCategory = To(x.densityCategory),
			Value = x.Value
		} : null;
		public static DensityType[] To(this IDensityType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));
		/// <summary>
		/// Builds a one-element array from a bare value. For example, ToDensity(850m, c) returns a
		/// single DensityType with Value 850 whose category comes from c, mapped by the base
		/// ToDensityCategoryType and then converted to the V2p1 category by To.
		/// </summary>
		public static DensityType[] ToDensity(decimal density, ILoadVolumeCategoryType category) => new DensityType[] { new DensityType() { Value = density, densityCategory = To(StanForD.StanForD2010.Transform.ToDensityCategoryType(category)) } };

		/// <summary>
		/// Null, empty or whitespace-only input returns default(Ex) without a lookup, which is null
		/// for reference types. Otherwise the converter registered for typeof(Ex) is invoked. A
		/// result that is not an Ex also gives default(Ex), and a type with no registered converter
		/// throws NotImplementedException carrying the type's full name.
		/// </summary>
		public static Ex To<Ex>(this string x)
		{
			if ( string.IsNullOrWhiteSpace(x) ) return default(Ex);

			return _stringTranformers.TryGetValue(typeof(Ex), out var t)
				? t.Invoke(x) is Ex result ? result : default(Ex)
				: throw new NotImplementedException(typeof(Ex).FullName);
		}

		/// <summary>
		/// Each string goes through To&lt;Ex&gt;, so blank entries turn into default(Ex) rather
		/// than being dropped here.
		/// </summary>
		public static Ex[] To<Ex>(this string[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To<Ex>(x));

		#region DiameterClassesType

		/// <summary>
		/// Nested classes and adjustment are converted recursively, and a default input yields
		/// DiameterClassesType.GetDefault().
		/// </summary>
		public static DiameterClassesType To(this IDiameterClassesType x) => !IsDefault(x) ? new DiameterClassesType()
		{
			DiameterClass = To(x.DiameterClass),
			DiameterClassMAX = x.DiameterClassMAX,
			DiameterClassAdjustment = To(x.DiameterClassAdjustment),
			DiameterUnderBark = x.DiameterUnderBark,
			diameterClassCategory = To(x.diameterClassCategory)
		} : DiameterClassesType.GetDefault();

		public static DiameterClassType To(this IDiameterClassType x) => !IsDefault(x) ? new DiameterClassType()
		{
			DiameterClassLowerLimit = x.DiameterClassLowerLimit,
			DiameterClassName = x.DiameterClassName
		} : DiameterClassType.GetDefault();
		/// <summary>
		/// DiameterClassType.GetDefault() is supplied to the base helper as the default element.
		/// </summary>
		public static DiameterClassType[] To(this IDiameterClassType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x), DiameterClassType.GetDefault());

		#endregion

		/// <summary>
		/// Nested DiameterClasses follow their own default rule, so a default nested value becomes
		/// GetDefault() rather than null.
		/// </summary>
		public static DiameterDefinitionType To(this IDiameterDefinitionType x) => !IsDefault(x) ? new DiameterDefinitionType()
		{
			DiameterClasses = To(x.DiameterClasses),
			DiameterMINTop = x.DiameterMINTop,
			DiameterMAXButt = x.DiameterMAXButt,
			DiameterTopPosition = x.DiameterTopPosition,
			modificationRestricted = x.modificationRestricted
		} : DiameterDefinitionType.GetDefault();

		/// <summary>
		/// V4p0 is tested before the V2p1 interface; anything else, including null, returns null.
		/// </summary>
		public static DiameterSectionProductionType To(this StanForD.StanForD2010.IDiameterSectionProductionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType v4p0: return To(v4p0);
				case IDiameterSectionProductionType v2p1: return To(v2p1);
				default: return null;
			}
		}
		public static DiameterSectionProductionType To(this IDiameterSectionProductionType x) => !IsDefault(x) ? new DiameterSectionProductionType()
		{
			DiameterSectionKey = x.DiameterSectionKey,
			DiameterSectionVolume = x.DiameterSectionVolume,
			DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
		} : null;
		/// <summary>
		/// The V4p0 key is not assigned directly but passed through ToStr to produce the V2p1 key,
		/// while volume and limit position are copied as is.
		/// </summary>
		public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType x) => !IsDefault(x) ? new DiameterSectionProductionType()
		{
			DiameterSectionKey = StanForD.StanForD2010.Transform.ToStr(x.DiameterSectionKey),
			DiameterSectionVolume = x.DiameterSectionVolume,
			DiameterSectionLimitPosition = x.DiameterSectionLimitPosition
		} : null;
		public static DiameterSectionProductionType[] To(this StanForD.StanForD2010.IDiameterSectionProductionType[] xs) => StanForD.StanForD2010.Transform.To(xs, x => To(x));

		#region DiameterValueType

		/// <summary>
		/// diameterMeasurementCategory is only read for V4p0 input, and there .Value is taken. A
		/// null category with a V4p0 diameter throws InvalidOperationException, so callers
		/// converting V4p0 data must supply it.
		/// </summary>
		public static DiameterValueType To(this StanForD.StanForD2010.IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType v4p0: return To(v4p0, diameterMeasurementCategory.Value);
				case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType v3p3: return To(v3p3);
				case IDiameterValueType v2p1: return To(v2p1);
				default: return null;
			}
		}
		public static DiameterValueType To(this IDiameterValueType x) => !IsDefault(x) ? new DiameterValueType()
		{
			diameterPosition = x.diameterPosition,
			diameterMeasurementCategory = To(x.diameterMeasurementCategory),
			Value = x.Value
		} : null;
		/// <summary>
		/// V3p3 values carry their own position and category, mapped the same way as V2p1.
		/// </summary>
		public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IDiameterValueType x) => !IsDefault(x) ? new DiameterValueType()
		{
			diameterPosition = x.diameterPosition,
			diameterMeasurementCategory = To(x.diameterMeasurementCategory),
			Value = x.Value
		} : null;
		/// <summary>
		/// The V4p0 position is read from POS, and the category comes from the caller's argument
		/// rather than from the value itself.
		/// </summary>
		public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory) => !IsDefault(x) ? new DiameterValueType()
		{
			diameterPosition = x.POS,
			diameterMeasurementCategory = To(diameterMeasurementCategory),
			Value = x.Value
		} : null;
		/// <summary>
		/// The same optional category is passed to every element, so a whole V4p0 array shares one
		/// measurement category.
		/// </summary>
		public static DiameterValueType[] To(this StanForD.StanForD2010.IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null) => StanForD.StanForD2010.Transform.To(xs, x => To(x, diameterMeasurementCategory));

		/// <summary>
		/// Converts the vector's DIA array, applying the vector's own diameterMeasurementCategory
		/// to each value.
		/// </summary>
		public static DiameterValueType[] To(this IDiameterVectorType x) => To(x.DIA, x.diameterMeasurementCategory);
		/// <summary>
		/// Each vector is converted separately, and the per-vector arrays are handed to the base
		/// Merge helper, which produces one array.
		/// </summary>
		public static DiameterValueType[] To(this IDiameterVectorType[] xs) => StanForD.StanForD2010.Transform.Merge(xs, x => To(x));

		#endregion
	}
}
