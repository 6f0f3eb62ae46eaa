/*
 * Converts StanForD 2010 schema objects, exposed through interfaces from several schema versions,
 * into the concrete V3p3 classes as extension methods named To. Each single-object converter first
 * asks the shared StanForD2010.Transform.IsDefault whether the source carries data. If it does,
 * the converter builds a new V3p3 object, copying scalar members and converting nested members
 * through the matching To overload. Otherwise it returns null, a GetDefault() instance or an empty
 * object, depending on the type. Array overloads pass each element to the single-object converter
 * through the shared generic To helper. Where one V3p3 type can come from several schema versions,
 * a dispatcher switches on the runtime interface and forwards to the version-specific overload, so
 * supporting another version needs both a new overload and a new case.
 */
using System;

using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
using EvdaNix.Schema.StanForD.StanForD2010.V3p2;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
	public static partial class Transform
	{
		/// <summary>
		/// Copies the four address fields unchanged. A source that IsDefault reports as empty
		/// yields null rather than an empty address, so the contact converter below also ends up
		/// with a null Address in that case.
		/// </summary>
		public static AddressType To(this IAddressType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new AddressType()
				{
					Street = x.Street,
					City = x.City,
					Province = x.Province,

					Country = x.Country,
				} : null;
		}

		/// <summary>
		/// Pairs the deduction value with its lower diameter limit; empty input gives null.
		/// </summary>
		public static BarkDeductionType To(this IBarkDeductionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkDeductionType()
				{
					lowerDiameterLimit = x.lowerDiameterLimit,
					Value = x.Value,
				} : null;
		}
		/// <summary>
		/// Converts element by element through the shared generic helper, using the single-object
		/// overload above for each entry.
		/// </summary>
		public static BarkDeductionType[] To(this IBarkDeductionType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkDeductionType, BarkDeductionType>(xs, (IBarkDeductionType x) => x.To());
		}

		/// <summary>
		/// Keeps both the DBH class and the distance class lower limits with the value; empty input
		/// gives null.
		/// </summary>
		public static BarkDeductionDistanceType To(this IBarkDeductionDistanceType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkDeductionDistanceType()
				{
					dBHClassLowerLimit = x.dBHClassLowerLimit,
					distanceClassLowerLimit = x.distanceClassLowerLimit,

					Value = x.Value,
				} : null;
		}
		public static BarkDeductionDistanceType[] To(this IBarkDeductionDistanceType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkDeductionDistanceType, BarkDeductionDistanceType>(xs, (IBarkDeductionDistanceType x) => x.To());
		}

		/// <summary>
		/// The switch takes the first case whose interface the runtime object implements. V4p0 is
		/// tried before V3p0, and the V2p1 species-group variant before the plain V2p1 type, so an
		/// object implementing several of these goes to the earliest listed. Null or unmatched
		/// input returns BarkFunctionType.GetDefault() instead of null, the same fallback the
		/// version overloads below use.
		/// </summary>
		public static BarkFunctionType To(this IBarkFunctionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType barkFunction:
					return barkFunction.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType barkFunction:
					return barkFunction.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType barkFunction:
					return barkFunction.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionType barkFunction:
					return barkFunction.To();
				default:
					return BarkFunctionType.GetDefault();
			}
		}
		/// <summary>
		/// Unlike the species-group and later overloads, this one copies no modificationRestricted,
		/// so that property keeps its initial value.
		/// </summary>
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkFunctionType()
				{
					barkFunctionCategory = x.barkFunctionCategory.To(),
					Item = x.Item.To(),
				} : BarkFunctionType.GetDefault();
		}
		/// <summary>
		/// Same mapping as the plain V2p1 overload plus modificationRestricted.
		/// </summary>
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IBarkFunctionSpeciesGroupInstructionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkFunctionType()
				{
					barkFunctionCategory = x.barkFunctionCategory.To(),
					Item = x.Item.To(),

					modificationRestricted = x.modificationRestricted,
				} : BarkFunctionType.GetDefault();
		}
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IBarkFunctionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkFunctionType()
				{
					barkFunctionCategory = x.barkFunctionCategory.To(),
					Item = x.Item.To(),

					modificationRestricted = x.modificationRestricted,
				} : BarkFunctionType.GetDefault();
		}
		/// <summary>
		/// Differs from the older overloads by converting the category together with the Item, so
		/// the resulting category can depend on which bark function item is present.
		/// </summary>
		public static BarkFunctionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IBarkFunctionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new BarkFunctionType()
				{
					barkFunctionCategory = x.barkFunctionCategory.To(x.Item),
					Item = x.Item.To(),

					modificationRestricted = x.modificationRestricted,
				} : BarkFunctionType.GetDefault();
		}
		/// <summary>
		/// Unlike most array overloads here, also hands BarkFunctionType.GetDefault() to the shared
		/// helper.
		/// </summary>
		public static BarkFunctionType[] To(this IBarkFunctionType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IBarkFunctionType, BarkFunctionType>(xs, (IBarkFunctionType x) => x.To(), BarkFunctionType.GetDefault());
		}

		/// <summary>
		/// Returns Object because the converted item is one of several unrelated classes assigned
		/// to the Item member. MatrixDiameter and NonLinearLatitude are matched on their V4p0
		/// interfaces explicitly. Any type not listed, including null, gives null.
		/// </summary>
		public static Object To(this IBarkFunctionItemType x)
		{
			switch (x)
			{
				case IConsolidatedFunctionType barkFunctionItem:
					return barkFunctionItem.To();
				case V4p0.IMatrixDiameterType barkFunctionItem:
					return barkFunctionItem.To();
				case IMatrixDistanceDBHType barkFunctionItem:
					return barkFunctionItem.To();
				case V4p0.INonLinearLatitudeType barkFunctionItem:
					return barkFunctionItem.To();
				case ISwedishZaccoType barkFunctionItem:
					return barkFunctionItem.To();

				case IGermanType barkFunctionItem:
					return barkFunctionItem.To();
				case IGermanDistanceType barkFunctionItem:
					return barkFunctionItem.To();

				case ISkogforsk2004ScotsPineType barkFunctionItem:
					return barkFunctionItem.To();

				default:
					return null;
			}
		}

		public static ButtEndProfileExtrapolationFunctionParameterType To(this IButtEndProfileExtrapolationFunctionParameterType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ButtEndProfileExtrapolationFunctionParameterType()
				{
					ParameterName = x.ParameterName,
					ParameterValue = x.ParameterValue,
				} : null;
		}
		public static ButtEndProfileExtrapolationFunctionParameterType[] To(this IButtEndProfileExtrapolationFunctionParameterType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IButtEndProfileExtrapolationFunctionParameterType, ButtEndProfileExtrapolationFunctionParameterType>(xs, (IButtEndProfileExtrapolationFunctionParameterType x) => x.To());
		}

		/// <summary>
		/// Converts the parameter array through the array overload above; an empty function gives
		/// null.
		/// </summary>
		public static ButtEndProfileExtrapolationFunctionType To(this IButtEndProfileExtrapolationFunctionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ButtEndProfileExtrapolationFunctionType()
				{
					Parameter = x.Parameter.To(),
				} : null;
		}

		/// <summary>
		/// Same first-match dispatch as the bark function: V3p0 first, then the V2p1 species-group
		/// variant ahead of the plain V2p1 type. Unmatched or null input gives null here rather
		/// than a default instance.
		/// </summary>
		public static ButtEndProfileExtrapolationType To(this IButtEndProfileExtrapolationType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType buttEndProfileExtrapolation:
					return buttEndProfileExtrapolation.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType buttEndProfileExtrapolation:
					return buttEndProfileExtrapolation.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType buttEndProfileExtrapolation:
					return buttEndProfileExtrapolation.To();
				default:
					return null;
			}
		}
		/// <summary>
		/// Table, function and method are each converted by their own overloads; only
		/// ReferenceHeight is copied directly.
		/// </summary>
		public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ButtEndProfileExtrapolationType()
				{
					ReferenceHeight = x.ReferenceHeight,
					ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
					ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
					buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),
				} : null;
		}
		/// <summary>
		/// Identical to the plain V2p1 mapping except that it also carries modificationRestricted.
		/// </summary>
		public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IButtEndProfileExtrapolationSpeciesGroupInstructionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ButtEndProfileExtrapolationType()
				{
					ReferenceHeight = x.ReferenceHeight,
					ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
					ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
					buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),

					modificationRestricted = x.modificationRestricted,
				} : null;
		}
		public static ButtEndProfileExtrapolationType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IButtEndProfileExtrapolationType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ButtEndProfileExtrapolationType()
				{
					ReferenceHeight = x.ReferenceHeight,
					ButtEndProfileExtrapolationTable = x.ButtEndProfileExtrapolationTable.To(),
					ButtEndProfileExtrapolationFunction = x.ButtEndProfileExtrapolationFunction.To(),
					buttEndProfileExtrapolationMethod = x.buttEndProfileExtrapolationMethod.To(),

					modificationRestricted = x.modificationRestricted,
				} : null;
		}

		/// <summary>
		/// Copies column identity, name, order, cell ID and value unchanged; empty input gives
		/// null.
		/// </summary>
		public static ColumnDataType To(this IColumnDataType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ColumnDataType()
				{
					columnID = x.columnID,
					columnName = x.columnName,
					columnOrder = x.columnOrder,
					cellID = x.cellID,
					Value = x.Value,
				} : null;
		}
		public static ColumnDataType[] To(this IColumnDataType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IColumnDataType, ColumnDataType>(xs, (IColumnDataType x) => x.To());
		}

		/// <summary>
		/// Dispatches V4p0, then V3p4, then V2p1; null or other implementations give null.
		/// </summary>
		public static CoordinatesType To(this ICoordinatesType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType Coordinates:
					return Coordinates.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICoordinatesType Coordinates:
					return Coordinates.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICoordinatesType Coordinates:
					return Coordinates.To();
				default:
					return null;
			}
		}
		/// <summary>
		/// Leaves coordinateReferenceSystem unset, whereas the V3p4 and V4p0 overloads fix it to
		/// WGS84.
		/// </summary>
		public static CoordinatesType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICoordinatesType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new CoordinatesType()
				{
					Latitude = x.Latitude.To(),
					Longitude = x.Longitude.To(),
					Altitude = x.Altitude,

					CoordinateDate = x.CoordinateDate,
					CoordinateDateSpecified = x.CoordinateDateSpecified,

					receiverPosition = x.receiverPosition.To(),
				} : null;
		}
		/// <summary>
		/// Sets WGS84 as the reference system whatever the source holds. CoordinateDateSpecified is
		/// copied with CoordinateDate so that the date's presence flag travels with the value.
		/// </summary>
		public static CoordinatesType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICoordinatesType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new CoordinatesType()
				{
					Latitude = x.Latitude.To(),
					Longitude = x.Longitude.To(),
					Altitude = x.Altitude,

					CoordinateDate = x.CoordinateDate,
					CoordinateDateSpecified = x.CoordinateDateSpecified,

					coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
					receiverPosition = x.receiverPosition.To(),
				} : null;
		}
		public static CoordinatesType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ICoordinatesType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new CoordinatesType()
				{
					Latitude = x.Latitude.To(),
					Longitude = x.Longitude.To(),
					Altitude = x.Altitude,

					CoordinateDate = x.CoordinateDate,
					CoordinateDateSpecified = x.CoordinateDateSpecified,

					coordinateReferenceSystem = CoordinateReferenceSystemType.WGS84,
					receiverPosition = x.receiverPosition.To(),
				} : null;
		}
		/// <summary>
		/// Each element goes through the dispatcher above, so elements of any of the three versions
		/// can be mixed in one array.
		/// </summary>
		public static CoordinatesType[] To(this ICoordinatesType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<ICoordinatesType, CoordinatesType>(xs, (ICoordinatesType x) => x.To());
		}

		/// <summary>
		/// The required flag changes only the result for empty input. With required true, an empty
		/// ContactInformationType is returned so the caller always gets an object; with false, the
		/// result is null.
		/// </summary>
		public static ContactInformationType To(this IContactInformationType x, bool required = false)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ContactInformationType()
				{
					FirstName = x.FirstName,
					LastName = x.LastName,

					Address = x.Address.To(),

					Phone = x.Phone,
					Fax = x.Fax,
					Email = x.Email,

					BusinessName = x.BusinessName,
					BusinessID = x.BusinessID,
				} : required ? new ContactInformationType() : null;
		}
		/// <summary>
		/// Elements use required false, so each empty entry converts to null before the shared
		/// helper receives it.
		/// </summary>
		public static ContactInformationType[] To(this IContactInformationType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IContactInformationType, ContactInformationType>(xs, (IContactInformationType x) => x.To(required: false));
		}

		public static ContractNumberType To(this IContractNumberType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ContractNumberType()
				{
					ContractCategory = x.ContractCategory,
					Value = x.Value,
				} : null;
		}

		/// <summary>
		/// Empty input yields CuttingCategoryType.GetDefault() rather than null; the reason is
		/// converted through its own overload.
		/// </summary>
		public static CuttingCategoryType To(this ICuttingCategoryType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new CuttingCategoryType()
				{
					CuttingReason = x.CuttingReason.To(),
				} : CuttingCategoryType.GetDefault();
		}

		/// <summary>
		/// Copies both length limits of the cutting window and the modification flag; empty input
		/// gives null.
		/// </summary>
		public static CuttingWindowDefinitionType To(this ICuttingWindowDefinitionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new CuttingWindowDefinitionType()
				{
					LowerLengthLimit = x.LowerLengthLimit,
					UpperLengthLimit = x.UpperLengthLimit,

					modificationRestricted = x.modificationRestricted,
				} : null;
		}

		/// <summary>
		/// Rows go through their array overload, and the table ID and name are copied as they are.
		/// </summary>
		public static DataTableType To(this IDataTableType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DataTableType()
				{
					Row = x.Row.To(),

					tableID = x.tableID,
					tableName = x.tableName
				} : null;
		}
		public static DataTableType[] To(this IDataTableType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDataTableType, DataTableType>(xs, (IDataTableType x) => x.To());
		}

		public static DBHHeightType To(this IDBHHeightType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DBHHeightType()
				{
					modificationRestricted = x.modificationRestricted,

					Value = x.Value,
				} : null;
		}

		/// <summary>
		/// Never returns null: empty input still produces a new DeliveryEstimationType with its
		/// members at their initial values.
		/// </summary>
		public static DeliveryEstimationType To(this IDeliveryEstimationType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DeliveryEstimationType()
				{
					DeliveryEstimationMethod = x.DeliveryEstimationMethod.To(),
					DeliveryEstimationUnit = x.DeliveryEstimationUnit.To(),
				} : new DeliveryEstimationType();
		}

		/// <summary>
		/// The density category is converted through its own To overload, while Value is copied.
		/// </summary>
		public static DensityType To(this IDensityType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DensityType()
				{
					densityCategory = x.densityCategory.To(),
					Value = x.Value,
				} : null;
		}
		public static DensityType[] To(this IDensityType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDensityType, DensityType>(xs, (IDensityType x) => x.To());
		}
		/// <summary>
		/// Builds a one-element density array from a bare value and a load volume category. The
		/// category is first mapped to a density category by the shared ToDensityCategoryType and
		/// then converted with To. For example, density 450 gives an array holding one DensityType
		/// with Value 450.
		/// </summary>
		public static DensityType[] ToDensity(decimal density, ILoadVolumeCategoryType category)
		{
			return new DensityType[]
			{
				new DensityType()
				{
					Value = density,
					densityCategory = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToDensityCategoryType(category).To(),
				}
			};
		}

		/// <summary>
		/// Null, empty or whitespace-only input returns default(Ex) without a lookup. Otherwise the
		/// parser is looked up by typeof(Ex) in _stringTranformers. A parser result that is not an
		/// Ex also gives default(Ex), and an Ex with no registered parser throws
		/// NotImplementedException carrying the type's full name.
		/// </summary>
		public static Ex To<Ex>(this String x)
		{
			if (String.IsNullOrWhiteSpace(x))
				return default(Ex);

			if (_stringTranformers.TryGetValue(typeof(Ex), out Func<String, Object> transformer))
				return transformer(x) is Ex value ? value : default(Ex);
			else
				throw new NotImplementedException(typeof(Ex).FullName);
		}
		/// <summary>
		/// Parses each string with To&lt;Ex&gt; through the shared helper, so blank entries become
		/// default(Ex) and an unregistered Ex throws on any non-blank entry.
		/// </summary>
		public static Ex[] To<Ex>(this String[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To<String, Ex>(xs, (String x) => x.To<Ex>());

		/// <summary>
		/// Classes and adjustments go through their own converters; empty input yields
		/// DiameterClassesType.GetDefault() instead of null.
		/// </summary>
		public static DiameterClassesType To(this IDiameterClassesType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterClassesType()
				{
					DiameterClass = x.DiameterClass.To(),
					DiameterClassMAX = x.DiameterClassMAX,
					DiameterClassAdjustment = x.DiameterClassAdjustment.To(),
					DiameterUnderBark = x.DiameterUnderBark,

					diameterClassCategory = x.diameterClassCategory.To(),
				} : DiameterClassesType.GetDefault();
		}

		/// <summary>
		/// Empty input gives DiameterClassType.GetDefault(), which the array overload below also
		/// passes to the shared helper.
		/// </summary>
		public static DiameterClassType To(this IDiameterClassType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterClassType()
				{
					DiameterClassLowerLimit = x.DiameterClassLowerLimit,
					DiameterClassName = x.DiameterClassName,
				} : DiameterClassType.GetDefault();
		}
		public static DiameterClassType[] To(this IDiameterClassType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDiameterClassType, DiameterClassType>(xs, (IDiameterClassType x) => x.To(), DiameterClassType.GetDefault());
		}

		/// <summary>
		/// Nested DiameterClasses is converted through its overload above; empty input yields
		/// DiameterDefinitionType.GetDefault().
		/// </summary>
		public static DiameterDefinitionType To(this IDiameterDefinitionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterDefinitionType()
				{
					DiameterClasses = x.DiameterClasses.To(),

					DiameterMINTop = x.DiameterMINTop,
					DiameterMAXButt = x.DiameterMAXButt,
					DiameterTopPosition = x.DiameterTopPosition,

					modificationRestricted = x.modificationRestricted,
				} : DiameterDefinitionType.GetDefault();
		}

		/// <summary>
		/// V4p0 is tried before V2p1; null or other types give null.
		/// </summary>
		public static DiameterSectionProductionType To(this IDiameterSectionProductionType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType DiameterSection:
					return DiameterSection.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType DiameterSection:
					return DiameterSection.To();
				default:
					return null;
			}
		}
		public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterSectionProductionType()
				{
					DiameterSectionKey = x.DiameterSectionKey,
					DiameterSectionVolume = x.DiameterSectionVolume,
					DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
				} : null;
		}
		/// <summary>
		/// The V4p0 section key is turned into a string with ToStr(), whereas the V2p1 overload
		/// copies the key directly.
		/// </summary>
		public static DiameterSectionProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterSectionProductionType()
				{
					DiameterSectionKey = x.DiameterSectionKey.ToStr(),
					DiameterSectionVolume = x.DiameterSectionVolume,
					DiameterSectionLimitPosition = x.DiameterSectionLimitPosition,
				} : null;
		}
		public static DiameterSectionProductionType[] To(this IDiameterSectionProductionType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<IDiameterSectionProductionType, DiameterSectionProductionType>(xs, (IDiameterSectionProductionType x) => x.To());
		}

		/// <summary>
		/// Order matters: the V4p0 interface is tried first, then the unqualified
		/// IDiameterValueType, then V2p1. The V4p0 case reads diameterMeasurementCategory.Value
		/// because that overload takes its category from the argument, so a caller converting V4p0
		/// values must supply one. The other cases ignore the argument.
		/// </summary>
		public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType x, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType DiameterValue:
					return DiameterValue.To(diameterMeasurementCategory.Value);
				case IDiameterValueType DiameterValue:
					return DiameterValue.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType DiameterValue:
					return DiameterValue.To();
				default:
					return null;
			}
		}
		/// <summary>
		/// Takes position, category and value from the source; no raw diameter is copied.
		/// </summary>
		public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterValueType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterValueType()
				{
					diameterPosition = x.diameterPosition,
					diameterMeasurementCategory = x.diameterMeasurementCategory.To(),

					Value = x.Value,
				} : null;
		}
		/// <summary>
		/// Same as the V2p1 mapping plus diameterRaw.
		/// </summary>
		public static DiameterValueType To(this IDiameterValueType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterValueType()
				{
					diameterPosition = x.diameterPosition,
					diameterMeasurementCategory = x.diameterMeasurementCategory.To(),

					Value = x.Value,

					diameterRaw = x.diameterRaw,
				} : null;
		}
		/// <summary>
		/// Reads position and raw diameter from POS and RAW and stores them in diameterPosition and
		/// diameterRaw. The category comes from the argument rather than from the value.
		/// </summary>
		public static DiameterValueType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterValueType x, IDiameterMeasurementCategoryType diameterMeasurementCategory)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new DiameterValueType()
				{
					diameterPosition = x.POS,
					diameterMeasurementCategory = diameterMeasurementCategory.To(),

					Value = x.Value,

					diameterRaw = x.RAW,
				} : null;
		}
		/// <summary>
		/// Forwards the same optional category to every element, so one category applies to the
		/// whole array.
		/// </summary>
		public static DiameterValueType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType[] xs, IDiameterMeasurementCategoryType? diameterMeasurementCategory = null)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType, DiameterValueType>(xs, (EvdaNix.Schema.StanForD.StanForD2010.IDiameterValueType x) => x.To(diameterMeasurementCategory));
		}
		/// <summary>
		/// Expands one vector into its DIA values, giving each one the vector's
		/// diameterMeasurementCategory. For example, a vector with three DIA entries yields three
		/// DiameterValueType objects sharing that category.
		/// </summary>
		public static DiameterValueType[] To(this IDiameterVectorType x)
		{
			return x.DIA.To(diameterMeasurementCategory: x.diameterMeasurementCategory);
		}
		/// <summary>
		/// Converts each vector to its value array and combines those arrays into a single
		/// DiameterValueType array through the shared Merge helper.
		/// </summary>
		public static DiameterValueType[] To(this IDiameterVectorType[] xs)
		{
			return EvdaNix.Schema.StanForD.StanForD2010.Transform.Merge<IDiameterVectorType, DiameterValueType>(xs, (IDiameterVectorType x) => x.To());
		}

		/// <summary>
		/// V2p1 is checked before V4p0. Both overloads copy the three parameters unchanged, and
		/// unmatched input gives null.
		/// </summary>
		public static EstonianVolumeParametersType To(this IEstonianVolumeParametersType x)
		{
			switch (x)
			{
				case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType estonianVolumeParameters:
					return estonianVolumeParameters.To();
				case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEstonianVolumeParametersType estonianVolumeParameters:
					return estonianVolumeParameters.To();
				default:
					return null;
			}
		}
		public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IEstonianVolumeParametersType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EstonianVolumeParametersType()
				{
					ParameterA1 = x.ParameterA1,
					ParameterA2 = x.ParameterA2,
					ParameterA3 = x.ParameterA3,
				} : null;
		}
		public static EstonianVolumeParametersType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IEstonianVolumeParametersType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EstonianVolumeParametersType()
				{
					ParameterA1 = x.ParameterA1,
					ParameterA2 = x.ParameterA2,
					ParameterA3 = x.ParameterA3,
				} : null;
		}

		/// <summary>
		/// Copies the diameter and distance class keys together with the coefficient value; empty
		/// input gives null.
		/// </summary>
		public static ExtrapolationCoefficientType To(this IExtrapolationCoefficientType x)
		{
			return
				! EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new ExtrapolationCoefficientType()
				{
					diameterClass = x.diameterClass,
					distanceClass = x.distanceClass,

					Value = x.Value,
				} : null;
		}
	}
}
