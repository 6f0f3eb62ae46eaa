/*
 * Converts machine work-time, downtime, run-time, unutilized-time, monitoring-settings,
 * operator-login and spare-parts records from the V2p1, V3p3 and V3p4 interfaces, and from the
 * version-neutral StanForD2010 interfaces, into the concrete V4p0 classes. Overloads that take a
 * version-neutral interface switch on the runtime type and pass the object to a version-specific
 * overload, which builds the V4p0 object field by field. Combined work-time records are split into
 * several individual records, and each one gets the next number from a ulong key counter that is
 * carried between calls through an out parameter. Empty or default input becomes null in most
 * overloads, but several return a GetDefault() instance instead. Array overloads hand each element
 * to the shared To and Merge helpers of the parent Transform class.
 */
using System.Collections.Generic;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        #region public static List<IndividualMachineWorkTimeType> To(this ICombinedMachineWorkTimeType x, ulong key, out ulong newKey)
        /// <summary>
        /// Splits one combined work-time record into individual records and numbers them from the
        /// caller's counter. The combined record itself comes first, then its down-time, run-time
        /// and unutilized-time entries, in that order. For example, with key 5, two down-time
        /// entries of which one is null, one run-time entry and no unutilized list, the keys are 6,
        /// 7 and 8, and newKey comes back as 8.
        /// </summary>
        public static List<IndividualMachineWorkTimeType> To(this ICombinedMachineWorkTimeType x, ulong key, out ulong newKey)
        {
            // The combined record always produces the first entry, even when all three of its
            // lists are null, so the result is never empty.
            var result = new List<IndividualMachineWorkTimeType>()
            {
                new IndividualMachineWorkTimeType(x, ++key),
            };
            if(x.CombinedMachineDownTime != null)
                foreach (var item in x.CombinedMachineDownTime)
                {
                    // A null entry is skipped before the key is incremented, so it uses up no
                    // number and the keys stay consecutive.
                    if (item == null)
                        continue;
                    result.Add(new IndividualMachineWorkTimeType(x, ++key, item));
                }
            // Run-time entries are added after all down-time entries, so their keys are always
            // higher than any down-time key from the same record.
            if (x.CombinedMachineRunTime != null)
                foreach (var item in x.CombinedMachineRunTime)
                {
                    if (item == null)
                        continue;
                    result.Add(new IndividualMachineWorkTimeType(x, ++key, item));
                }
            if (x.CombinedUnutilizedTime != null)
                foreach (var item in x.CombinedUnutilizedTime)
                {
                    if (item == null)
                        continue;
                    result.Add(new IndividualMachineWorkTimeType(x, ++key, item));
                }
            // Returning the last key that was used lets the caller keep numbering the next record
            // without reusing a key.
            newKey = key;
            return result;
        } 
        #endregion

        #region public static IndividualMachineWorkTimeType[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs)
        /// <summary>
        /// Flattens a mixed array of combined and individual work-time records into one array of
        /// individual records. The key counter starts at 0 for every call, so the first key given
        /// out is 1. For example, [combined record with one down-time entry, individual record]
        /// gives keys 1 and 2 for the combined record and 3 for the individual one.
        /// </summary>
        public static IndividualMachineWorkTimeType[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType>[] xs)
        {
            // Input rejected by the shared IsNullOrEmpty check gives null, not an empty array.
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsNullOrEmpty(xs))
                return null;
            // The capacity is only a starting size, because one combined element can add several
            // records.
            var result = new List<IndividualMachineWorkTimeType>(xs.Length);
            ulong key = 0;
            foreach (var item in xs)
            {
                // A value that matches neither case is dropped without a trace and takes no key.
                switch (item.Value)
                {
                    case ICombinedMachineWorkTimeType x:
                        // The current key is read as the argument before the out parameter writes
                        // the updated counter back into the same variable, so numbering continues
                        // from where the expansion stopped.
                        result.AddRange(x.To(key, out key));
                        break;
                    case EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType x:
                        // The key is incremented before the call, so an individual record gets the
                        // next unused number.
                        result.Add(x.To(++key));
                        break;
                }
            }
            return result.ToArray();
        }
        #endregion

        #region public static IndividualUnutilizedTimeCategoryType To(this ICombinedUnutilizedTimeType x)
        /// <summary>
        /// Chooses the V2p1 or the V3p3 conversion from the runtime type. Any other implementation
        /// gives null.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this ICombinedUnutilizedTimeType x)
        {
            switch (x)
            {
                // If an object implemented both interfaces, this first matching case would win.
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static IndividualUnutilizedTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType x)
        /// <summary>
        /// V2p1 unutilized time carries only an enum, so the category name is the fixed text
        /// "UnutilizedTimeCategory" and the value is the enum member's name.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType x)
        {
            // A default input gives null here, while the overload for IUnutilizedTimeCategoryType
            // returns GetDefault() instead.
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new IndividualUnutilizedTimeCategoryType()
            {
                individualUnutilizedTimeCategoryName = "UnutilizedTimeCategory",
                Value = EnumHelper.GetName(x.UnutilizedTimeCategory)
            };
        }
        #endregion

        #region public static IndividualUnutilizedTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType x)
        /// <summary>
        /// Same mapping as the V2p1 overload. It is a separate method because the two interfaces
        /// are unrelated types and the dispatcher above needs an exact match for each.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.ICombinedUnutilizedTimeType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new IndividualUnutilizedTimeCategoryType()
            {
                individualUnutilizedTimeCategoryName = "UnutilizedTimeCategory",
                Value = EnumHelper.GetName(x.UnutilizedTimeCategory)
            };
        }
        #endregion

        #region public static IndividualMachineWorkTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType x, ulong key)
        /// <summary>
        /// Converts one individual work-time record into its V4p0 form. The case order matters: the
        /// unqualified interface is tested before V3p3 and V2p1.
        /// </summary>
        public static IndividualMachineWorkTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType x, ulong key)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            switch (x)
            {
                // This case uses the constructor without a key, so the key passed in is not used
                // for it, even though the array caller has already incremented its counter.
                case IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y);

                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y, key);

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IIndividualMachineWorkTimeType y:
                    return new IndividualMachineWorkTimeType(y, key);
            }
            return null;
        }
        #endregion

        #region public static IndividualMachineWorkTimeType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] xs)
        /// <summary>
        /// The shared helper supplies each element's key through the two-argument lambda.
        /// </summary>
        public static IndividualMachineWorkTimeType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IIndividualMachineWorkTimeType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, (x, key) => x.To(key));
        #endregion

        #region public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
        /// <summary>
        /// Match calls the converter for whichever of the three alternatives is present and returns
        /// the result as an object. The caller receives a MachineDownTimeType, a
        /// MachineRunTimeCategoryType or an IndividualUnutilizedTimeCategoryType.
        /// </summary>
        public static object To(this OneOf<EvdaNix.Schema.StanForD.StanForD2010.IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x)
        => x.Match<object>
            (
                x => x.To()
                , x => x.To()
                , x => x.To()
            );
        #endregion

        #region public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IIndividualUnutilizedTimeCategoryType> x)
        /// <summary>
        /// Same as the overload above, except that the third alternative is already an individual
        /// category and is copied rather than built from an enum name.
        /// </summary>
        public static object To(this OneOf<IMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType, IIndividualUnutilizedTimeCategoryType> x)
        => x.Match<object>
            (
                x => x.To()
                , x => x.To()
                , x => x.To()
            );
        #endregion

        #region public static IndividualUnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
        /// <summary>
        /// A default input gives a GetDefault() instance instead of null. Otherwise only Value is
        /// set, from the enum name of x itself, and the category name is left unset.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return IndividualUnutilizedTimeCategoryType.GetDefault();
            return new IndividualUnutilizedTimeCategoryType()
            {
                Value = EnumHelper.GetName(x)
            };
        }
        #endregion

        #region public static IndividualUnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x)
        /// <summary>
        /// Copies both the name and the value unchanged. A default input again gives GetDefault().
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this StanForD2010.IIndividualUnutilizedTimeCategoryType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return IndividualUnutilizedTimeCategoryType.GetDefault();
            return new IndividualUnutilizedTimeCategoryType()
            {
                individualUnutilizedTimeCategoryName = x.individualUnutilizedTimeCategoryName,
                Value = x.Value,
            };
        }
        #endregion

        #region public static MachineDownTimeType To(this IMachineDownTimeType x)
        /// <summary>
        /// Checks V3p4 before V2p1. Any other implementation gives null.
        /// </summary>
        public static MachineDownTimeType To(this StanForD2010.IMachineDownTimeType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType x)
        /// <summary>
        /// Only a null check guards this overload. Item and SpareParts are converted through their
        /// own To overloads, so SpareParts goes through the array helper at the end of this class.
        /// </summary>
        public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType x)
        {
            if (x == null)
                return null;
            return new MachineDownTimeType()
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To(),
            };
        }
        #endregion

        #region public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType x)
        /// <summary>
        /// The body is the same as the V2p1 overload. It is kept separate because the interface
        /// types are distinct.
        /// </summary>
        public static MachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType x)
        {
            if (x == null)
                return null;
            return new MachineDownTimeType()
            {
                Item = x.Item.To(),
                SpareParts = x.SpareParts.To(),
            };
        }
        #endregion

        #region public static MachineDownTimeType To(this ICombinedMachineDownTimeType x)
        /// <summary>
        /// Combined down time is built through MachineDownTimeType constructors instead of To
        /// overloads. An unknown implementation gives null.
        /// </summary>
        public static MachineDownTimeType To(this ICombinedMachineDownTimeType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType y:
                    return new MachineDownTimeType(y);

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineDownTimeType y:
                    return new MachineDownTimeType(y);
            }
            return null;
        }
        #endregion

        #region public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType x)
        /// <summary>
        /// Checks the unqualified run-time interface before the V2p1 one. Any other implementation
        /// gives null.
        /// </summary>
        public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineRunTimeCategoryType x)
        {
            switch (x)
            {
                case IMachineRunTimeCategoryType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType x)
        /// <summary>
        /// V2p1 stores the category as an enum, so the name is the fixed text
        /// "OtherWorkCategoryType" and the code is the enum member's name. A default input gives
        /// GetDefault().
        /// </summary>
        public static MachineRunTimeCategoryType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineRunTimeCategoryType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return MachineRunTimeCategoryType.GetDefault();
            return new MachineRunTimeCategoryType()
            {
                otherWorkCategoryName = "OtherWorkCategoryType",
                otherWorkCategoryCode = EnumHelper.GetName(x.otherWorkCategory),
                Value = x.Value.To(),

            };
        }
        #endregion

        #region public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
        /// <summary>
        /// Copies the name and code as they are. Only Value goes through a nested conversion.
        /// </summary>
        public static MachineRunTimeCategoryType To(this IMachineRunTimeCategoryType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return MachineRunTimeCategoryType.GetDefault();
            return new MachineRunTimeCategoryType()
            {
                otherWorkCategoryName = x.otherWorkCategoryName,
                otherWorkCategoryCode = x.otherWorkCategoryCode,
                Value = x.Value.To(),

            };
        }
        #endregion

        #region public static MachineRunTimeCategoryType To(this ICombinedMachineRunTimeType x)
        /// <summary>
        /// The combined run time is recorded as a category named "TimeLength", whose code holds the
        /// record's TimeLength. The value is taken from the nested MachineRunTimeCategory.
        /// </summary>
        public static MachineRunTimeCategoryType To(this ICombinedMachineRunTimeType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return MachineRunTimeCategoryType.GetDefault();
            return new MachineRunTimeCategoryType()
            {
                otherWorkCategoryName = "TimeLength",
                otherWorkCategoryCode = x.TimeLength,
                Value = x.MachineRunTimeCategory.Value.To(),
            };
        }
        #endregion

        #region public static object To(this OneOf<IDisturbanceType, EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType, IOtherMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IRepairType> x)
        /// <summary>
        /// Match sends each of the four downtime alternatives (disturbance, maintenance, other,
        /// repair) to its own To overload and returns the result as an object.
        /// </summary>
        public static object To(this OneOf<EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType, EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType, EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IRepairType> x)
        => x.Match<object>
            (
                x => x.To(),
                x => x.To(),
                x => x.To(),
                x => x.To()
            );
        #endregion

        #region public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType x)
        /// <summary>
        /// Checks the unqualified disturbance interface before V2p1. An unmatched implementation
        /// gives null.
        /// </summary>
        public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.IDisturbanceType x)
        {
            switch (x)
            {
                case IDisturbanceType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType x)
        /// <summary>
        /// The V2p1 standard code is an enum, so it is wrapped with only Value set from the enum
        /// name, and the standard name stays unset.
        /// </summary>
        public static DisturbanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType x)
        {
            if (x == null)
                return null;
            return new DisturbanceType()
            {
                DisturbanceStandardCode = new DisturbanceTypeDisturbanceStandardCode() { Value = EnumHelper.GetName(x.DisturbanceStandardCode) },
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To(),
            };
        }
        #endregion

        #region public static DisturbanceType To(this IDisturbanceType x)
        /// <summary>
        /// Both codes go through their own overloads. A missing manufacturer code gives null
        /// through the overload that follows.
        /// </summary>
        public static DisturbanceType To(this IDisturbanceType x)
        {
            if (x == null)
                return null;
            return new DisturbanceType()
            {
                DisturbanceStandardCode = x.DisturbanceStandardCode.To(),
                DisturbanceManufacturerCode = x.DisturbanceManufacturerCode.To(),
            };
        }
        #endregion

        #region public static DisturbanceTypeDisturbanceStandardCode To(this IDisturbanceTypeDisturbanceStandardCode x)
        /// <summary>
        /// A default input gives null, so the standard-code element is left out of the result.
        /// </summary>
        public static DisturbanceTypeDisturbanceStandardCode To(this StanForD2010.IDisturbanceTypeDisturbanceStandardCode x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new DisturbanceTypeDisturbanceStandardCode()
            {
                disturbanceStandardName = x.disturbanceStandardName,
                Value = x.Value
            };
        }
        #endregion

        #region public static ManufacturerCodeType To(this IManufacturerCodeType x)
        /// <summary>
        /// Only null is checked here. Code and description are copied as they are, even when empty.
        /// </summary>
        public static ManufacturerCodeType To(this IManufacturerCodeType x)
        {
            if (x == null)
                return null;
            return new ManufacturerCodeType()
            {
                Code = x.Code,
                CodeDescription = x.CodeDescription,
            };
        }
        #endregion

        #region public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType x)
        /// <summary>
        /// Checks the unqualified maintenance interface before V2p1. Any other implementation gives
        /// null.
        /// </summary>
        public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.IMaintenanceType x)
        {
            switch (x)
            {
                case IMaintenanceType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType x)
        /// <summary>
        /// The V2p1 form is guarded only against null, while the unqualified form below uses the
        /// broader IsDefault check.
        /// </summary>
        public static MaintenanceType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMaintenanceType x)
        {
            if (x == null)
                return null;
            return new MaintenanceType()
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };
        }
        #endregion

        #region public static MaintenanceType To(this IMaintenanceType x)
        /// <summary>
        /// Standard and manufacturer codes each go through their own To overload.
        /// </summary>
        public static MaintenanceType To(this IMaintenanceType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new MaintenanceType()
            {
                MaintenanceStandardCode = x.MaintenanceStandardCode.To(),
                MaintenanceManufacturerCode = x.MaintenanceManufacturerCode.To()
            };
        }
        #endregion

        #region public static MaintenanceTypeMaintenanceStandardCode To(this IMaintenanceCodeType x)
        /// <summary>
        /// There is no null or default check here, so an object is always returned, with Value set
        /// to the enum name.
        /// </summary>
        public static MaintenanceTypeMaintenanceStandardCode To(this IMaintenanceCodeType x)
        => new MaintenanceTypeMaintenanceStandardCode()
        {
            Value = EnumHelper.GetName(x)
        };
        #endregion

        #region public static MaintenanceTypeMaintenanceStandardCode To(this IMaintenanceTypeMaintenanceStandardCode x)
        /// <summary>
        /// A default input gives null. Otherwise the standard name and value are copied.
        /// </summary>
        public static MaintenanceTypeMaintenanceStandardCode To(this StanForD2010.IMaintenanceTypeMaintenanceStandardCode x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new MaintenanceTypeMaintenanceStandardCode()
            {
                maintenanceStandardName = x.maintenanceStandardName,
                Value = x.Value
            };
        }
        #endregion

        #region public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType x)
        /// <summary>
        /// Checks the unqualified monitoring-settings interface before V2p1. Any other
        /// implementation gives null.
        /// </summary>
        public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType x)
        {
            switch (x)
            {
                case IMonitoringSettingsType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType x)
        /// <summary>
        /// The V2p1 settings key goes through the generic To&lt;ulong&gt; conversion. The filter
        /// times are copied as they are.
        /// </summary>
        public static MonitoringSettingsType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringSettingsType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new MonitoringSettingsType()
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey.To<ulong>()
            };
        }
        #endregion

        #region public static MonitoringSettingsType To(this IMonitoringSettingsType x)
        /// <summary>
        /// Here the key is assigned directly, without the generic conversion used for V2p1.
        /// </summary>
        public static MonitoringSettingsType To(this IMonitoringSettingsType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new MonitoringSettingsType()
            {
                MonitoringFilterTimeDown = x.MonitoringFilterTimeDown,
                MonitoringFilterTimeRun = x.MonitoringFilterTimeRun,
                MonitoringFilterTimeMinimum = x.MonitoringFilterTimeMinimum,
                MonitoringSettingsKey = x.MonitoringSettingsKey
            };
        }
        #endregion

        #region public static MonitoringSettingsType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType[] xs)
        /// <summary>
        /// Each element goes through the shared array helper, which uses the dispatcher above.
        /// </summary>
        public static MonitoringSettingsType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IMonitoringSettingsType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region public static object To(this OneOf<IForwarderDataType, IHarvesterDataType> x)
        /// <summary>
        /// Match sends a forwarder record or a harvester record to its own To overload and returns
        /// the result as an object.
        /// </summary>
        public static object To(this OneOf<IForwarderDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType> x)
            => x.Match<object>
                (
                    x => x.To()
                    , x => x.To()
                );
        #endregion

        #region public static object[] To(this OneOf<IForwarderDataType, IHarvesterDataType>[] xs)
        /// <summary>
        /// The shared array helper applies the single-value Match conversion to each element.
        /// </summary>
        public static object[] To(this OneOf<IForwarderDataType, EvdaNix.Schema.StanForD.StanForD2010.IHarvesterDataType>[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region public static OperatorLoginEventType[] To(this IOperatorLoginTimeType x)
        /// <summary>
        /// One login-time record becomes two events for the same operator: a Login at
        /// MonitoringStartTime with the login coordinates, and a Logout at the start plus
        /// MonitoringTimeLength seconds with the logout coordinates. For example, a start of
        /// 08:00:00 with a length of 3600 gives a logout at 09:00:00. A default input gives null,
        /// not an empty array.
        /// </summary>
        public static OperatorLoginEventType[] To(this IOperatorLoginTimeType x)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? null : new OperatorLoginEventType[]
            {
                new OperatorLoginEventType()
                {
                    // The operator key goes through To<ulong> separately for each of the two
                    // events.
                    OperatorKey = x.OperatorKey.To<ulong>(),
                    EventTime = x.MonitoringStartTime,
                    operatorLoginEventCategory = OperatorLoginEventCategoryType.Login,
                    EventCoordinates = x.OperatorLogInCoordinates.To<CoordinatesType>()
                },
                new OperatorLoginEventType()
                {
                    OperatorKey = x.OperatorKey.To<ulong>(),
                    EventTime = EvdaNix.Schema.StanForD.StanForD2010.Transform.AddSeconds(x.MonitoringStartTime, x.MonitoringTimeLength),
                    operatorLoginEventCategory = OperatorLoginEventCategoryType.Logout,
                    EventCoordinates = x.OperatorLogOutCoordinates.To<CoordinatesType>()
                },
            };
        #endregion

        #region public static OperatorLoginEventType[] To(this IOperatorLoginTimeType[] xs)
        /// <summary>
        /// Each record's two-event array is handed to the shared Merge helper, so the result holds
        /// events, not one entry per record.
        /// </summary>
        public static OperatorLoginEventType[] To(this IOperatorLoginTimeType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.Merge(xs, x => x.To());
        #endregion

        #region public static OperatorLoginEventType To(this IOperatorLoginEventType x)
        /// <summary>
        /// The event category goes through its own To overload. The coordinates go through the
        /// generic To&lt;CoordinatesType&gt;.
        /// </summary>
        public static OperatorLoginEventType To(this IOperatorLoginEventType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new OperatorLoginEventType()
            {
                OperatorKey = x.OperatorKey,
                EventTime = x.EventTime,
                operatorLoginEventCategory = x.operatorLoginEventCategory.To(),
                EventCoordinates = x.EventCoordinates.To<CoordinatesType>(),
            };
        }
        #endregion

        #region public static OperatorLoginEventType[] To(this IOperatorLoginEventType[] xs)
        public static OperatorLoginEventType[] To(this IOperatorLoginEventType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        #endregion

        #region public static object To(this OneOf<ulong, IOperatorIndividualWorkTimeType> x)
        /// <summary>
        /// A plain ulong alternative is returned boxed as it is. Only the work-time alternative is
        /// converted.
        /// </summary>
        public static object To(this OneOf<ulong, EvdaNix.Schema.StanForD.StanForD2010.IOperatorIndividualWorkTimeType> x)
            => x.Match<object>
                (
                    x => x
                    , x => x.To()
                );
        #endregion

        #region public static OperatorIndividualWorkTimeType To(this IOperatorIndividualWorkTimeType x)
        /// <summary>
        /// A default input gives null. Each *Specified flag is copied together with its key,
        /// because with XmlSerializer's Specified pattern a value whose flag is false is left out
        /// of the output.
        /// </summary>
        public static OperatorIndividualWorkTimeType To(this IOperatorIndividualWorkTimeType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new OperatorIndividualWorkTimeType()
            {
                ObjectKey = x.ObjectKey,
                ObjectKeySpecified = x.ObjectKeySpecified,
                SubObjectKey = x.SubObjectKey,
                SubObjectKeySpecified = x.SubObjectKeySpecified,
                MonitoringStartTime = x.MonitoringStartTime,
                MonitoringTimeLength = x.MonitoringTimeLength,
                MonitoringTimeDescription = x.MonitoringTimeDescription,
                CodeListKey = x.CodeListKey,
                Extension = x.Extension.To(),
                operatorWorkTimeCategoryCode = x.operatorWorkTimeCategoryCode,
                operatorWorkTimeCategoryName = x.operatorWorkTimeCategoryName,
            };
        }
        #endregion

        #region public static OtherMachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType x)
        /// <summary>
        /// Checks the unqualified other-downtime interface before V2p1. Any other implementation
        /// gives null.
        /// </summary>
        public static OtherMachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.IOtherMachineDownTimeType x)
        {
            switch (x)
            {
                case IOtherMachineDownTimeType y:
                    return y.To();

                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType y:
                    return y.To();
            }
            return null;
        }
        #endregion

        #region public static OtherMachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType x)
        /// <summary>
        /// The V2p1 form is guarded only against null. The standard code goes through its own To
        /// overload.
        /// </summary>
        public static OtherMachineDownTimeType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOtherMachineDownTimeType x)
        {
            if (x == null)
                return null;
            return new OtherMachineDownTimeType()
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };
        }
        #endregion

        #region public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        /// <summary>
        /// Guarded by IsDefault rather than a plain null check. Otherwise this mirrors the V2p1
        /// overload.
        /// </summary>
        public static OtherMachineDownTimeType To(this IOtherMachineDownTimeType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new OtherMachineDownTimeType()
            {
                OtherMachineDownTimeStandardCode = x.OtherMachineDownTimeStandardCode.To(),
                OtherMachineDownTimeManufacturerCode = x.OtherMachineDownTimeManufacturerCode.To()
            };
        }
        #endregion

        #region public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this IOtherMachineDownTimeCodeCategoryType x)
        /// <summary>
        /// There is no null or default check here, so an object is always returned, with Value set
        /// to the enum name.
        /// </summary>
        public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this IOtherMachineDownTimeCodeCategoryType x)
        => new OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode()
        {
            Value = EnumHelper.GetName(x)
        };
        #endregion

        #region public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
        /// <summary>
        /// A default input gives null. Otherwise the standard name and value are copied.
        /// </summary>
        public static OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode To(this StanForD2010.IOtherMachineDownTimeTypeOtherMachineDownTimeStandardCode x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new OtherMachineDownTimeTypeOtherMachineDownTimeStandardCode()
            {
                otherMachineDownTimeStandardName = x.otherMachineDownTimeStandardName,
                Value = x.Value
            };
        }
        #endregion

        #region public static SparePartsType To(this ISparePartsType x)
        /// <summary>
        /// A default input gives null. Identity, description and item count are copied as they are.
        /// </summary>
        public static SparePartsType To(this ISparePartsType x)
        {
            if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x))
                return null;
            return new SparePartsType()
            {
                SparePartIdentity = x.SparePartIdentity,
                SparePartDescription = x.SparePartDescription,
                SparePartsNoOfItems = x.SparePartsNoOfItems,
            };
        }
        #endregion

        #region public static SparePartsType[] To(this ISparePartsType[] xs)
        /// <summary>
        /// Each spare part goes through the single-item overload via the shared array helper.
        /// </summary>
        public static SparePartsType[] To(this ISparePartsType[] xs)
            => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(xs, x => x.To());
        #endregion
    }
}
