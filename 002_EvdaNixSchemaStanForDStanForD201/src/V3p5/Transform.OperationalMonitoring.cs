/*
 * Converts operational monitoring data read under StanForD 2010 schema versions V2p1, V3p0, V3p3,
 * V3p4 and V4p0 into the V3p5 types, through overloaded To extension methods. Methods taking a
 * shared interface switch on the runtime version and hand off to a per-version overload or a V3p5
 * constructor, returning null for anything unmatched, null included. Array overloads pass each
 * element through StanForD2010.Transform.To. OneOf overloads send each alternative to its own
 * overload and return object. The work-time array conversion folds marked V4p0 entries back into
 * combined records and depends on the order of the entries it is given.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.Schema.StanForD.StanForD2010.V3p3;
using EvdaNix.Schema.StanForD.StanForD2010.V3p4;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
  public static partial class Transform
  {
    /// <summary>
    /// Only V2p1 and V4p0 inputs are handled, both by V3p5 constructors; any other input, null
    /// included, falls to the default branch and gives null.
    /// </summary>
    public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x)
    {
      switch (x)
      {
        case V2p1.IDataTableGroupOperationalMonitoringType v2p1:
          return new DataTableGroupOperationalMonitoringType(v2p1);
        case V4p0.IDataTableGroupOperationalMonitoringType v4p0:
          return new DataTableGroupOperationalMonitoringType(v4p0);
        default:
          return null;
      }
    }

    /// <summary>
    /// Each element goes through the single-item dispatcher above, so elements of an unmatched
    /// version come back null.
    /// </summary>
    public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs)
      => StanForD2010.Transform.To<IDataTableGroupOperationalMonitoringType, DataTableGroupOperationalMonitoringType>(xs, x => x.To());

    /// <summary>
    /// Passes the raw string value to EnumHelper.To, with Miscellaneousother as the fallback
    /// argument.
    /// </summary>
    public static DisturbanceCodeType To(this IDisturbanceTypeDisturbanceStandardCode x)
      => EnumHelper.To(x.Value, DisturbanceCodeType.Miscellaneousother);

    /// <summary>
    /// V4p0 is tested before V2p1, and each version has its own overload below; null or an
    /// unmatched version gives null.
    /// </summary>
    public static DisturbanceType To(this IDisturbanceType x)
    {
      switch (x)
      {
        case V4p0.IDisturbanceType v4p0:
          return v4p0.To();
        case V2p1.IDisturbanceType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// Null gives null; the standard and manufacturer codes are each converted by their own
    /// overloads.
    /// </summary>
    public static DisturbanceType To(this V2p1.IDisturbanceType x)
    {
      return x == null ? null : new DisturbanceType
      {
        DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
        DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
      };
    }

    public static DisturbanceType To(this V4p0.IDisturbanceType x)
    {
      return x == null ? null : new DisturbanceType
      {
        DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
        DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To()
      };
    }

    /// <summary>
    /// A default-valued input gives null. ForwardedGreenMassSpecified is copied alongside
    /// ForwardedGreenMass, so the mass keeps its presence flag.
    /// </summary>
    public static ForwarderDataType To(this IForwarderDataType x)
    {
      return x.IsDefault() ? null : new ForwarderDataType
      {
        ForwardedGreenMass = x.ForwardedGreenMass,
        ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
        TotalForwardedVolume = x.TotalForwardedVolume.To(),
        NumberOfLoads = x.NumberOfLoads,
        LoadNumberOfItems = x.LoadNumberOfItems.To(),
        DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To()
      };
    }

    /// <summary>
    /// The default check runs before dispatch, so a default-valued input never reaches the
    /// per-version overloads.
    /// </summary>
    public static HarvesterDataType To(this IHarvesterDataType x)
    {
      if (x.IsDefault())
        return null;

      switch (x)
      {
        case V4p0.IHarvesterDataType v4p0:
          return v4p0.To();
        case V2p1.IHarvesterDataType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// The V2p1 SpeciesGroupKey is copied as it is, unlike the V4p0 overload, which converts it to
    /// a string.
    /// </summary>
    public static HarvesterDataType To(this V2p1.IHarvesterDataType x)
    {
      return !x.IsDefault()
        ? new HarvesterDataType
        {
          TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
          NumberOfHarvestedStems = x.NumberOfHarvestedStems,
          ProcessingCategory = x.ProcessingCategory.To(),
          SpeciesGroupKey = x.SpeciesGroupKey
        } : null;
    }

    /// <summary>
    /// SpeciesGroupKey is set only when SpeciesGroupKeySpecified is true and then goes through
    /// ToStr; otherwise it stays null.
    /// </summary>
    public static HarvesterDataType To(this V4p0.IHarvesterDataType x)
    {
      return !x.IsDefault()
        ? new HarvesterDataType
        {
          TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
          NumberOfHarvestedStems = x.NumberOfHarvestedStems,
          ProcessingCategory = x.ProcessingCategory.To(),
          SpeciesGroupKey = x.SpeciesGroupKeySpecified ? x.SpeciesGroupKey.ToStr() : null
        } : null;
    }

    /// <summary>
    /// modificationDate is used only for V2p1, whose constructor is the only one that takes it.
    /// Newer versions are matched first, from V4p0 down to V2p1.
    /// </summary>
    public static MachineOperationalMonitoringType To(this StanForD2010.IMachineOperationalMonitoringType x, IModificationDateType modificationDate)
    {
      if (x.IsDefault())
        return null;

      switch (x)
      {
        case V4p0.IMachineOperationalMonitoringType v4p0:
          return new MachineOperationalMonitoringType(v4p0);
        case V3p4.IMachineOperationalMonitoringType v3p4:
          return new MachineOperationalMonitoringType(v3p4);
        case V3p3.IMachineOperationalMonitoringType v3p3:
          return new MachineOperationalMonitoringType(v3p3);
        case V3p0.IMachineOperationalMonitoringType v3p0:
          return new MachineOperationalMonitoringType(v3p0);
        case V2p1.IMachineOperationalMonitoringType v2p1:
          return new MachineOperationalMonitoringType(v2p1, modificationDate);
        default:
          return null;
      }
    }

    /// <summary>
    /// The same modificationDate, null by default, is passed to every element.
    /// </summary>
    public static MachineOperationalMonitoringType[] To(this StanForD2010.IMachineOperationalMonitoringType[] xs, IModificationDateType modificationDate = null)
      => StanForD2010.Transform.To(xs, x => x.To(modificationDate));

    public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
    {
      switch (x)
      {
        case V4p0.IMachineRunTimeCategoryType v4p0:
          return v4p0.To();
        case V2p1.IMachineRunTimeCategoryType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// A default-valued input gives MachineRunTimeCategoryType.GetDefault() rather than null. Only
    /// V2p1 carries otherWorkCategory and its Specified flag.
    /// </summary>
    public static MachineRunTimeCategoryType To(this V2p1.IMachineRunTimeCategoryType x)
    {
      return !x.IsDefault()
        ? new MachineRunTimeCategoryType
        {
          otherWorkCategory = x.otherWorkCategory.To(),
          otherWorkCategorySpecified = x.otherWorkCategorySpecified,
          Value = x.Value.To()
        } : MachineRunTimeCategoryType.GetDefault();
    }

    /// <summary>
    /// Only Value is carried over from V4p0; a default-valued input again gives GetDefault().
    /// </summary>
    public static MachineRunTimeCategoryType To(this V4p0.IMachineRunTimeCategoryType x)
    {
      return !x.IsDefault()
        ? new MachineRunTimeCategoryType { Value = x.Value.To() } : MachineRunTimeCategoryType.GetDefault();
    }

    public static MachineDownTimeType To(this IMachineDownTimeType x)
    {
      switch (x)
      {
        case V3p4.IMachineDownTimeType v3p4:
          return v3p4.To();
        case V2p1.IMachineDownTimeType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// A null input gives MachineDownTimeType.GetDefault(), not null, so callers always get an
    /// object from this overload.
    /// </summary>
    public static MachineDownTimeType To(this V2p1.IMachineDownTimeType x)
    {
      return x == null ? MachineDownTimeType.GetDefault() : new MachineDownTimeType
      {
        Item = x.Item.To(),
        SpareParts = x.SpareParts.To()
      };
    }

    /// <summary>
    /// Mirrors the V2p1 overload: null gives GetDefault(), otherwise Item and SpareParts are
    /// converted.
    /// </summary>
    public static MachineDownTimeType To(this V3p4.IMachineDownTimeType x)
    {
      return x == null ? MachineDownTimeType.GetDefault() : new MachineDownTimeType
      {
        Item = x.Item.To(),
        SpareParts = x.SpareParts.To()
      };
    }

    /// <summary>
    /// A value that TryParse rejects becomes default(MaintenanceCodeType), the enum's zero value,
    /// with no explicit fallback member.
    /// </summary>
    public static MaintenanceCodeType To(this IMaintenanceTypeMaintenanceStandardCode x)
      => EnumHelper.TryParse(x.Value, out MaintenanceCodeType res) ? res : default(MaintenanceCodeType);

    public static MaintenanceType To(this IMaintenanceType x)
    {
      switch (x)
      {
        case V4p0.IMaintenanceType v4p0:
          return v4p0.To();
        case V2p1.IMaintenanceType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    public static MaintenanceType To(this V2p1.IMaintenanceType x)
    {
      return x == null ? null : new MaintenanceType
      {
        MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
        MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
      };
    }

    public static MaintenanceType To(this V4p0.IMaintenanceType x)
    {
      return x == null ? null : new MaintenanceType
      {
        MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
        MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
      };
    }

    /// <summary>
    /// Null gives null; Code and CodeDescription are copied unchanged.
    /// </summary>
    public static ManufacturerCodeType To(this IManufacturerCodeType x)
    {
      return x == null ? null : new ManufacturerCodeType { Code = x.Code, CodeDescription = x.CodeDescription };
    }

    public static MonitoringSettingsType To(this IMonitoringSettingsType x)
    {
      switch (x)
      {
        case V4p0.IMonitoringSettingsType v4p0:
          return v4p0.To();
        case V2p1.IMonitoringSettingsType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// The V2p1 settings key is copied as it is; a default-valued input gives null.
    /// </summary>
    public static MonitoringSettingsType To(this V2p1.IMonitoringSettingsType x)
    {
      return !x.IsDefault()
        ? new MonitoringSettingsType
        {
          MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
          MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
          MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
          MonitoringSettingsKey = x.MonitoringSettingsKey
        } : null;
    }

    /// <summary>
    /// The V4p0 settings key goes through ToStr, while the filter times are copied unchanged.
    /// </summary>
    public static MonitoringSettingsType To(this V4p0.IMonitoringSettingsType x)
    {
      return !x.IsDefault()
        ? new MonitoringSettingsType
        {
          MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
          MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
          MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
          MonitoringSettingsKey = x.MonitoringSettingsKey.ToStr()
        } : null;
    }

    public static MonitoringSettingsType[] To(this IMonitoringSettingsType[] xs)
      => StanForD2010.Transform.To<IMonitoringSettingsType, MonitoringSettingsType>(xs, x => x.To());

    /// <summary>
    /// Each OneOf alternative converts to a different type, so the result is returned as object.
    /// </summary>
    public static object To(this
      OneOf<IAttachmentRepairReasonType, ICarrierRepairReasonType, ILoaderLinkageRepairReasonType,
        IRepairTypeOtherRepairReason> x)
      => x.Match<object>(
        y => y.To(),
        y => y.To(),
        y => y.To(),
        y => y.To());

    public static object To(this
      OneOf<ICarrierAirRepairReasonCodeType, ICarrierElectricalRepairReasonCodeType, ICarrierHydraulicsRepairReasonCodeType,
        ICarrierMechanicalRepairReasonCodeType> x)
      => x.Match<object>(
        y => y.To(),
        y => y.To(),
        y => y.To(),
        y => y.To());

    public static object To(this
      OneOf<ICarrierRepairReasonType, IHarvestingHeadRepairReasonType, ILoaderLinkageRepairReasonType, IOtherRepairReasonType>
        x)
      => x.Match<object>(
        y => y.To(),
        y => y.To(),
        y => y.To(),
        y => y.To());

    public static object To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType> x)
      => x.Match<object>(
        y => y.To(),
        y => y.To());

    /// <summary>
    /// Each element is matched on its own, so the result array can mix combined and individual
    /// work-time objects.
    /// </summary>
    public static object[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs)
      => StanForD2010.Transform.To<OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>, object>(xs,
        x => x.To());

    public static object To(this OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> x)
      => x.Match<object>(
        y => y.To(),
        y => y.To(),
        y => y.To(),
        y => y.To());

    public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x)
      => x.Match<object>(
        y => y.To(),
        y => y.To());

    public static object To(this
      OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType,
        ILoaderLinkageMechanicalRepairReasonCodeType> x) => x.Match<object>(
      y => y.To(),
      y => y.To(),
      y => y.To());

    public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs)
      => StanForD2010.Transform.To(xs, x => x.To());

    /// <summary>
    /// Rebuilds combined work-time records from V4p0 entries that carry the
    /// CombinedMachineWorkTimeType extension marker. A marked run-time entry with OtherMachineData
    /// opens a record, and the marked entries after it add run, down or unutilized time to that
    /// record. For example, a marked opener at 08:00 lasting 3600 s, then a marked run entry of
    /// 1800 s, then a marked down-time entry give one record ending at 09:00, with one run item and
    /// one down item. Unmarked entries, and entries of other versions, become individual work
    /// times.
    /// </summary>
    public static object[] To(this IIndividualMachineWorkTimeType[] xs)
    {
      // Null or empty input gives null rather than an empty array.
      if (xs.IsNullOrEmpty())
        return null;

      // xs.Length is an upper bound, because combined entries collapse into a single list item.
      var list = new List<object>(xs.Length);
      // Holds the combined record that is currently open; later marked entries change it in place
      // after it has been added to the list.
      CombinedMachineWorkTimeType combinedMachineWorkTime = null;

      foreach (var x in xs)
      {
        // Default-valued entries are skipped and do not close the open combined record.
        if (x.IsDefault())
          continue;

        switch (x)
        {
          // A marked entry before any opening entry falls through to the individual case below.
          case V4p0.IIndividualMachineWorkTimeType v4p0 when V4p0.MonitoringTimeTypeExtension.ExtensionContains(x.Extension, "CombinedMachineWorkTimeType") && (combinedMachineWorkTime != null || (v4p0.Item.IsT1 && x.OtherMachineData != null)):
          {
            // Only the run-time alternative (T1) is handled here; down time and unutilized time
            // are handled after this switch.
            switch (v4p0.Item)
            {
              case { IsT1: true }:
              {
                // A run-time entry with OtherMachineData always opens a new record, even if one is
                // already open; the earlier record stays in the list as it is.
                if (x.OtherMachineData != null)
                {
                  // The end time is the start time plus MonitoringTimeLength in seconds, and the
                  // marker is removed from the extension so that it does not reach the output.
                  combinedMachineWorkTime = new CombinedMachineWorkTimeType
                  {
                    OperatorKey = v4p0.OperatorKey.ToStr(),
                    StartTime = v4p0.MonitoringStartTime,
                    ObjectKey = v4p0.ObjectKey.ToStr(),
                    SubObjectKey = v4p0.SubObjectKey.ToStr(),
                    MonitoringSettingsKey = v4p0.MonitoringSettingsKey.ToStr(),
                    OtherMachineData = x.OtherMachineData.To(),
                    CombinedEndTime = StanForD2010.Transform.AddSeconds(v4p0.MonitoringStartTime, v4p0.MonitoringTimeLength),
                    Extension = V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), "CombinedMachineWorkTimeType")
                  };

                  // The record is added once, here; the appends that follow change this same
                  // instance.
                  list.Add(combinedMachineWorkTime);
                }
                else
                {
                  // The case guard ensures a record is open here, since a run entry without
                  // OtherMachineData matches only when combinedMachineWorkTime is not null. The
                  // Add result is assigned back to the property.
                  combinedMachineWorkTime.CombinedMachineRunTime
                    =
                    combinedMachineWorkTime.CombinedMachineRunTime.Add(v4p0.Item.AsT1.To().ToCombined(v4p0
                      .MonitoringTimeLength));
                }

                break;
              }
            }

            // Down-time entries (T0) match the case guard only while a record is open, so
            // combinedMachineWorkTime is not null here.
            if (v4p0.Item.IsT0)
              combinedMachineWorkTime.CombinedMachineDownTime =
                combinedMachineWorkTime.CombinedMachineDownTime.Add(new CombinedMachineDownTimeType(v4p0));

            // Unutilized entries (T2) keep their own start time and length, with
            // StartTimeSpecified set to true, and have the marker removed from their extension.
            if (v4p0.Item.IsT2)
              combinedMachineWorkTime.CombinedUnutilizedTime = combinedMachineWorkTime.CombinedUnutilizedTime.Add(
                new CombinedUnutilizedTimeType
                {
                  StartTime = v4p0.MonitoringStartTime,
                  StartTimeSpecified = true,
                  TimeLength = v4p0.MonitoringTimeLength,
                  UnutilizedTimeCategory = EnumHelper.To<UnutilizedTimeCategoryType>(v4p0.Item.AsT2?.Value),
                  Extension = V4p0.MonitoringTimeTypeExtension.Remove(x.Extension.To(), "CombinedMachineWorkTimeType")
                });

            break;
          }
          // Reached by V4p0 entries that are unmarked, or marked but with no record open and not
          // able to open one.
          case V4p0.IIndividualMachineWorkTimeType v4p0:
            list.Add(new IndividualMachineWorkTimeType(v4p0));
            break;
          case V3p3.IIndividualMachineWorkTimeType v3p3:
            list.Add(new IndividualMachineWorkTimeType(v3p3));
            break;
          case V2p1.IIndividualMachineWorkTimeType v2p1:
            list.Add(new IndividualMachineWorkTimeType(v2p1));
            break;
        }
      }

      // Gives null when every entry was skipped.
      return list.Count == 0 ? null : list.ToArray();
    }

    /// <summary>
    /// The header's ModificationDate, read with a null-conditional, is passed on to the machine
    /// conversion so that V2p1 machines receive it.
    /// </summary>
    public static OperationalMonitoringType To(this IOperationalMonitoringType x)
    {
      return !x.IsDefault()
        ? new OperationalMonitoringType
        {
          OperationalMonitoringHeader = x.OperationalMonitoringHeader.To(),
          Machine = x.Machine.To(x.OperationalMonitoringHeader?.ModificationDate),
          Extension = x.Extension.To()
        } : null;
    }

    /// <summary>
    /// ys is used only for V4p0, through an as cast that gives null unless the array's runtime
    /// element type is the V4p0 interface; the V3p3 and V2p1 constructors ignore ys.
    /// </summary>
    public static OperatorWorkTimeType To(this IOperatorWorkTimeType x, IIndividualMachineWorkTimeType[] ys)
    {
      if (x.IsDefault())
        return null;

      switch (x)
      {
        case V4p0.IOperatorWorkTimeType v4p0:
          return new OperatorWorkTimeType(v4p0, ys as V4p0.IIndividualMachineWorkTimeType[]);
        case V3p3.IOperatorWorkTimeType v3p3:
          return new OperatorWorkTimeType(v3p3);
        case V2p1.IOperatorWorkTimeType v2p1:
          return new OperatorWorkTimeType(v2p1);
        default:
          return null;
      }
    }

    /// <summary>
    /// The same ys array, null by default, is passed with every element.
    /// </summary>
    public static OperatorWorkTimeType[] To(this IOperatorWorkTimeType[] xs, IIndividualMachineWorkTimeType[] ys = null)
      => StanForD2010.Transform.To(xs, x => x.To(ys));

    /// <summary>
    /// A default-valued input gives null; the engine time, distance and fuel values are copied
    /// unchanged.
    /// </summary>
    public static OtherMachineDataType To(this IOtherMachineDataType x)
    {
      return !x.IsDefault()
        ? new OtherMachineDataType
        {
          EngineTime = x.EngineTime,
          DrivenDistance = x.DrivenDistance,
          FuelConsumption = x.FuelConsumption,
          Items = x.Items.To()
        } : null;
    }

    /// <summary>
    /// V4p0 is tested before V2p1; null or an unmatched version gives null.
    /// </summary>
    public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
    {
      switch (x)
      {
        case V4p0.IOtherMachineDownTimeType v4p0:
          return v4p0.To();
        case V2p1.IOtherMachineDownTimeType v2p1:
          return v2p1.To();
        default:
          return null;
      }
    }

    /// <summary>
    /// Null gives null; the standard and manufacturer codes are converted by their own overloads.
    /// </summary>
    public static OtherMachineDownTimeType To(this V2p1.IOtherMachineDownTimeType x)
    {
      return x == null ? null : new OtherMachineDownTimeType
      {
        OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
        OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
      };
    }

    /// <summary>
    /// Same mapping as the V2p1 overload, applied to the V4p0 interface.
    /// </summary>
    public static OtherMachineDownTimeType To(this V4p0.IOtherMachineDownTimeType x)
    {
      return x == null ? null : new OtherMachineDownTimeType
      {
        OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
        OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
      };
    }
  }
}
