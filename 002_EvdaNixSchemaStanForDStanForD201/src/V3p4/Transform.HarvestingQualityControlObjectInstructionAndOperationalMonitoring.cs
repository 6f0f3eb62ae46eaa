/*
 * Converts StanForD 2010 schema objects from the V2p1, V3p0, V3p2, V3p3 and V4p0 interfaces into
 * the V3p4 classes. The types covered are stem quality control, object instructions, diameter
 * sections, carrier repair reasons, combined machine times, data table groups and disturbances.
 * Overloads that take a shared interface switch on the runtime type and hand off to a
 * version-specific overload. Anything unrecognised, including null, falls to the default branch
 * and yields null, because a null reference never matches a type pattern. Most version-specific
 * overloads return null when IsDefault reports the source as default. Otherwise they build a fresh
 * target, copy scalars and call To recursively on nested members. Array overloads pass the
 * single-item conversion as a selector to a To helper.
 */
using System.Linq;
using EvdaNix.Schema.StanForD;
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
	public static partial class Transform
	{
		/// <summary>
		/// The V2p1 source has no StemCode, StumpTreatment or BoomPositioning, so those target
		/// members keep their default values. Keys and the harvest date are copied as they stand.
		/// </summary>
		public static StemHarvestingQualityControlType To(this V2p1.IStemHarvestingQualityControlType x) => x.IsDefault() ? null :
			new StemHarvestingQualityControlType
			{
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
		/// V3p0 adds StemCode and StumpTreatment with its Specified flag. BoomPositioning is still
		/// left unset here.
		/// </summary>
		public static StemHarvestingQualityControlType To(this V3p0.IStemHarvestingQualityControlType x) => x.IsDefault() ? null :
			new StemHarvestingQualityControlType
			{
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
		/// V3p2 supplies every member the target has, including BoomPositioning, so this mapping is
		/// the complete one.
		/// </summary>
		public static StemHarvestingQualityControlType To(this V3p2.IStemHarvestingQualityControlType x) => x.IsDefault() ? null :
			new StemHarvestingQualityControlType
			{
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
		/// V4p0 keys are not strings, so each one goes through ToStr. SubObjectKey is converted
		/// only when SubObjectKeySpecified is true; otherwise it becomes null rather than the text
		/// of an unset value. StemCode is a collection here and is reduced by First with a selector
		/// reading Value. The null-conditional in that selector keeps a null entry from throwing.
		/// </summary>
		public static StemHarvestingQualityControlType To(this V4p0.IStemHarvestingQualityControlType x) => x.IsDefault() ? null :
			new StemHarvestingQualityControlType
			{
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
		/// Each element is converted with the single-item To overload chosen by the compiler for
		/// the element's static type.
		/// </summary>
		public static StemHarvestingQualityControlType[] To(this IStemHarvestingQualityControlType[] xs) => xs.To(x => x.To());

		/// <summary>
		/// Versions are tested newest first: V4p0, then V3p0, then V2p1. If an object implemented
		/// more than one of these interfaces, the earliest case would win.
		/// </summary>
		public static ObjectInstructionType To(this IObjectInstructionType x)
		{
			switch (x)
			{
				case V4p0.IObjectInstructionType y: return y.To();
				case V3p0.IObjectInstructionType y: return y.To();
				case V2p1.IObjectInstructionType y: return y.To();
				default: return null;
			}
		}
		/// <summary>
		/// V2p1 holds ObjectDefinition as a sequence, but the target keeps a single definition, so
		/// only the first element is converted.
		/// </summary>
		public static ObjectInstructionType To(this V2p1.IObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectInstructionType
			{
				ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
				ObjectDefinition = x.ObjectDefinition.First().To(),
				DiameterSectionDefinition = x.DiameterSectionDefinition.To()
			};
		public static ObjectInstructionType To(this V3p0.IObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectInstructionType
			{
				ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
				ObjectDefinition = x.ObjectDefinition.To(),
				DiameterSectionDefinition = x.DiameterSectionDefinition.To()
			};
		/// <summary>
		/// In V4p0 the diameter section definitions live inside the object definition rather than
		/// on the instruction. They are reached by casting ObjectDefinition to the V4p0 interface.
		/// If the cast fails or the definition is null, DiameterSectionDefinition ends up null.
		/// </summary>
		public static ObjectInstructionType To(this V4p0.IObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectInstructionType
			{
				ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
				ObjectDefinition = x.ObjectDefinition.To(),
				DiameterSectionDefinition = (x.ObjectDefinition as V4p0.IObjectDefinitionObjectInstructionType)?.DiameterSectionDefinitions.To()
			};
		/// <summary>
		/// Dispatch order matches the instruction switch above: V4p0 first, then V3p0, then V2p1,
		/// with null for anything else.
		/// </summary>
		public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x)
		{
			switch (x)
			{
				case V4p0.IObjectDefinitionObjectInstructionType y: return y.To();
				case V3p0.IObjectDefinitionObjectInstructionType y: return y.To();
				case V2p1.IObjectDefinitionObjectInstructionType y: return y.To();
				default: return null;
			}
		}
		/// <summary>
		/// The V2p1 and V3p0 mappings are member-for-member the same and differ only in the source
		/// interface. Several user IDs pass false to their To overload.
		/// </summary>
		public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectDefinitionObjectInstructionType
			{
				ObjectUserID = x.ObjectUserID.To(false),
				ObjectName = x.ObjectName,
				ObjectModificationDate = x.ObjectModificationDate.To(),
				ForestCertification = x.ForestCertification.To(),
				LoggingForm = x.LoggingForm.To(),
				ObjectArea = x.ObjectArea,
				ObjectAreaSpecified = x.ObjectAreaSpecified,
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ForestOwner = x.ForestOwner.To(false),
				ContractNumber = x.ContractNumber.To(),
				RealEstateIDObject = x.RealEstateIDObject.To(),
				AuditingOrganisation = x.AuditingOrganisation.To(false),
				Extension = x.Extension.To(),
				TextToMachine = x.TextToMachine,
				SubObject = x.SubObject.To(),
				ProductUserID = x.ProductUserID.To(),
				DiameterSectionUserID = x.DiameterSectionUserID.To()
			};
		public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectDefinitionObjectInstructionType
			{
				ObjectUserID = x.ObjectUserID.To(false),
				ObjectName = x.ObjectName,
				ObjectModificationDate = x.ObjectModificationDate.To(),
				ForestCertification = x.ForestCertification.To(),
				LoggingForm = x.LoggingForm.To(),
				ObjectArea = x.ObjectArea,
				ObjectAreaSpecified = x.ObjectAreaSpecified,
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ForestOwner = x.ForestOwner.To(false),
				ContractNumber = x.ContractNumber.To(),
				RealEstateIDObject = x.RealEstateIDObject.To(),
				AuditingOrganisation = x.AuditingOrganisation.To(false),
				Extension = x.Extension.To(),
				TextToMachine = x.TextToMachine,
				SubObject = x.SubObject.To(),
				ProductUserID = x.ProductUserID.To(),
				DiameterSectionUserID = x.DiameterSectionUserID.To()
			};
		/// <summary>
		/// Unlike the earlier versions, V4p0 converts IDs through the generic To&lt;UserIDType&gt;
		/// and To&lt;RealEstateIDObjectType&gt; overloads. ProductUserID is read from the
		/// ProductUserIDs wrapper through the overload further down that unwraps it.
		/// </summary>
		public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x) => x.IsDefault() ? null :
			new ObjectDefinitionObjectInstructionType
			{
				ObjectUserID = x.ObjectUserID.To<UserIDType>(),
				ObjectName = x.ObjectName,
				ObjectModificationDate = x.ObjectModificationDate.To(),
				ForestCertification = x.ForestCertification.To(),
				LoggingForm = x.LoggingForm.To(),
				ObjectArea = x.ObjectArea,
				ObjectAreaSpecified = x.ObjectAreaSpecified,
				LoggingOrganisation = x.LoggingOrganisation.To(),
				ForestOwner = x.ForestOwner.To(false),
				ContractNumber = x.ContractNumber.To(),
				RealEstateIDObject = x.RealEstateIDObject.To<RealEstateIDObjectType>(),
				AuditingOrganisation = x.AuditingOrganisation.To(false),
				Extension = x.Extension.To(),
				TextToMachine = x.TextToMachine,
				SubObject = x.SubObject.To(),
				ProductUserID = x.ProductUserIDs.To(),
				DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>()
			};
		/// <summary>
		/// Only the V4p0 and V2p1 diameter section interfaces are recognised. Any other
		/// implementation converts to null.
		/// </summary>
		public static DiameterSectionDefinitionObjectInstructionType To(this IDiameterSectionDefinitionObjectInstructionType x)
		{
			switch (x)
			{
				case V4p0.IDiameterSectionDefinitionObjectInstructionType y: return y.To();
				case V2p1.IDiameterSectionDefinitionObjectInstructionType y: return y.To();
				default: return null;
			}
		}
		/// <summary>
		/// The section and species group user IDs use the To(false) overload. The remaining members
		/// are copied, with the usage code going through To.
		/// </summary>
		public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x) => x.IsDefault() ? null :
			new DiameterSectionDefinitionObjectInstructionType
			{
				DiameterSectionUserID = x.DiameterSectionUserID.To(false),
				DiameterSectionName = x.DiameterSectionName,
				MinimumDiameter = x.MinimumDiameter,
				MinimumLength = x.MinimumLength,
				DiameterSectionUsage = x.DiameterSectionUsage.To(),
				DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
				SpeciesGroupUserID = x.SpeciesGroupUserID.To(false)
			};
		/// <summary>
		/// Identical to the V2p1 mapping except that both user IDs go through the generic
		/// To&lt;UserIDType&gt;.
		/// </summary>
		public static DiameterSectionDefinitionObjectInstructionType To(this V4p0.IDiameterSectionDefinitionObjectInstructionType x) => x.IsDefault() ? null :
			new DiameterSectionDefinitionObjectInstructionType
			{
				DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
				DiameterSectionName = x.DiameterSectionName,
				MinimumDiameter = x.MinimumDiameter,
				MinimumLength = x.MinimumLength,
				DiameterSectionUsage = x.DiameterSectionUsage.To(),
				DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
				SpeciesGroupUserID = x.SpeciesGroupUserID.To<UserIDType>()
			};
		public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Unwraps the V4p0 container. A null container or a null inner array yields null through
		/// the null-conditional chain before any element is converted.
		/// </summary>
		public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionsObjectInstructionType x) => x?.DiameterSectionDefinition?.To(y => y.To());
		/// <summary>
		/// A null entry short-circuits the whole x?.Value.To chain, so it becomes a null element
		/// instead of throwing.
		/// </summary>
		public static UserIDType[] To(this IProductUserIDsType xs) => xs?.ProductUserID?.To(x => x?.Value.To<UserIDType>());

		/// <summary>
		/// Only V4p0 and V2p1 repair reasons are recognised. Both are checked before falling back
		/// to null.
		/// </summary>
		public static CarrierRepairReasonType To(this ICarrierRepairReasonType x)
		{
			switch (x)
			{
				case V4p0.ICarrierRepairReasonType y: return y.To();
				case V2p1.ICarrierRepairReasonType y: return y.To();
				default: return null;
			}
		}
		/// <summary>
		/// The V2p1 Item already has a matching converter, so only that one member is mapped.
		/// </summary>
		public static CarrierRepairReasonType To(this V2p1.ICarrierRepairReasonType x) => x.IsDefault() ? null :
			new CarrierRepairReasonType
			{
				Item = x.Item.To()
			};
		/// <summary>
		/// This overload checks only for null, not IsDefault. Item holds one of four alternatives,
		/// and Match receives one lambda per alternative in the order electrical, hydraulics,
		/// mechanical, air. Each lambda turns the string Value into its own enum through
		/// EnumHelper.To. Reordering the lambdas would map a code into the wrong category.
		/// </summary>
		public static CarrierRepairReasonType To(this V4p0.ICarrierRepairReasonType x) => x == null ? null :
			x.Item.Match(
				y => new CarrierRepairReasonType
				{
					Item = EnumHelper.To<CarrierElectricalRepairReasonCodeType>(y.Value)
				},
				y => new CarrierRepairReasonType
				{
					Item = EnumHelper.To<CarrierHydraulicsRepairReasonCodeType>(y.Value)
				},
				y => new CarrierRepairReasonType
				{
					Item = EnumHelper.To<CarrierMechanicalRepairReasonCodeType>(y.Value)
				},
				y => new CarrierRepairReasonType
				{
					Item = EnumHelper.To<CarrierAirRepairReasonCodeType>(y.Value)
				});

		public static CombinedMachineRunTimeType[] To(this ICombinedMachineRunTimeType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// The unqualified interface in the first case is resolved from the enclosing namespaces
		/// and is tested before V2p1. Matches are wrapped with a constructor rather than a To
		/// overload.
		/// </summary>
		public static CombinedMachineDownTimeType To(this StanForD2010.ICombinedMachineDownTimeType x)
		{
			switch (x)
			{
				case ICombinedMachineDownTimeType y: return new CombinedMachineDownTimeType(y);
				case V2p1.ICombinedMachineDownTimeType y: return new CombinedMachineDownTimeType(y);
				default: return null;
			}
		}
		public static CombinedMachineDownTimeType[] To(this StanForD2010.ICombinedMachineDownTimeType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Keys, start time and end time are copied directly. The run-time, down-time and
		/// unutilized-time collections each go through their array overloads.
		/// </summary>
		public static CombinedMachineWorkTimeType To(this ICombinedMachineWorkTimeType x) =>
			x.IsDefault() ? null :
			new CombinedMachineWorkTimeType
			{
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
				Extension = x.Extension.To()
			};
		public static CombinedMachineRunTimeType To(this ICombinedMachineRunTimeType x) =>
			x.IsDefault() ? null :
			new CombinedMachineRunTimeType
			{
				MachineRunTimeCategory = x.MachineRunTimeCategory.To(),
				TimeLength = x.TimeLength
			};
		/// <summary>
		/// Pairs a V2p1 run-time category with a time length supplied by the caller. There is no
		/// default check, and a new object is returned every time.
		/// </summary>
		public static CombinedMachineRunTimeType ToCombined(this V2p1.IMachineRunTimeCategoryType x, string timeLength) => new CombinedMachineRunTimeType
		{
			MachineRunTimeCategory = x.To(),
			TimeLength = timeLength
		};
		/// <summary>
		/// V3p3 is tested before V2p1 because it carries the extra start time and extension
		/// members.
		/// </summary>
		public static CombinedUnutilizedTimeType To(this ICombinedUnutilizedTimeType x)
		{
			switch (x)
			{
				case V3p3.ICombinedUnutilizedTimeType y: return y.To();
				case V2p1.ICombinedUnutilizedTimeType y: return y.To();
				default: return null;
			}
		}
		public static CombinedUnutilizedTimeType To(this V2p1.ICombinedUnutilizedTimeType x) =>
			x.IsDefault() ? null :
			new CombinedUnutilizedTimeType
			{
				UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
				TimeLength = x.TimeLength
			};
		/// <summary>
		/// Adds StartTime, its Specified flag and Extension on top of the V2p1 members.
		/// </summary>
		public static CombinedUnutilizedTimeType To(this V3p3.ICombinedUnutilizedTimeType x) =>
			x.IsDefault() ? null :
			new CombinedUnutilizedTimeType
			{
				UnutilizedTimeCategory = x.UnutilizedTimeCategory.To(),
				TimeLength = x.TimeLength,
				StartTime = x.StartTime,
				StartTimeSpecified = x.StartTimeSpecified,
				Extension = x.Extension.To()
			};
		public static CombinedUnutilizedTimeType[] To(this ICombinedUnutilizedTimeType[] xs) => xs.To(x => x.To());
		/// <summary>
		/// Here V2p1 is tested before V4p0. Either match is passed whole to the target's
		/// constructor.
		/// </summary>
		public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x)
		{
			switch (x)
			{
				case V2p1.IDataTableGroupOperationalMonitoringType y: return new DataTableGroupOperationalMonitoringType(y);
				case V4p0.IDataTableGroupOperationalMonitoringType y: return new DataTableGroupOperationalMonitoringType(y);
				default: return null;
			}
		}
		public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs) => xs.To(x => x.To());

		/// <summary>
		/// The standard code's Value is converted with EnumHelper.To, given Miscellaneousother as
		/// its second argument.
		/// </summary>
		public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x) => EnumHelper.To(x.Value, DisturbanceCodeType.Miscellaneousother);
		/// <summary>
		/// Only V4p0 and V2p1 disturbances are recognised. Any other implementation yields null.
		/// </summary>
		public static DisturbanceType To(this IDisturbanceType x)
		{
			switch (x)
			{
				case V4p0.IDisturbanceType y: return y.To();
				case V2p1.IDisturbanceType y: return y.To();
				default: return null;
			}
		}
		/// <summary>
		/// Like the V4p0 repair reason, this overload tests only for null and not IsDefault. The
		/// standard and manufacturer codes are each converted through their own To overloads.
		/// </summary>
		public static DisturbanceType To(this V2p1.IDisturbanceType x) => 
			x == null ? null :
			new DisturbanceType
			{
				DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
				DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
			};
    }
}
