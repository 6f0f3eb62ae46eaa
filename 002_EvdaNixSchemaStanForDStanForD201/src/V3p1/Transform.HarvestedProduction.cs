/*
 * Converts StanForD 2010 harvested-production data from the V2p1, V3p0, V3p3, V3p4 and V4p0 schema
 * interfaces into the concrete V3p1 types, as extension methods all named To. Each dispatcher
 * takes a version-neutral interface, switches on its runtime version interface and forwards to the
 * matching per-version converter. It returns null when no case matches, which includes null input,
 * because type patterns never match null. Per-version converters return the target's default
 * (null, since the dispatchers return null for the same type) when IsDefault reports true;
 * otherwise they build a new object field by field and recurse through the same To overloads for
 * nested parts. Array overloads map each element through the single-item dispatcher. The header's
 * modification date is the one value threaded from the root into the machine conversion, and only
 * the V2p1 path uses it.
 */
using EvdaNix.Schema.StanForD.StanForD2010;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Both null-conditional steps mean a null wrapper or a null DeliveryUserID array returns
        /// null without calling the array helper; each element goes through its own To overload.
        /// </summary>
        public static UserIDType[] To(this IDeliveryUserIDsType xs)
            => xs?.DeliveryUserID?.To(x => x.To());

        /// <summary>
        /// Uses the same null handling as the delivery variant, but each location ID is converted
        /// through the generic To&lt;UserIDType&gt;() instead of the plain To().
        /// </summary>
        public static UserIDType[] To(this ILocationUserIDsType xs)
            => xs?.LocationUserID?.To(x => x.To<UserIDType>());

        /// <summary>
        /// There is no null-conditional here, so what a null array yields is left to the shared
        /// array helper; each element goes through GetLocationUserId, which returns null for an
        /// unrecognised version.
        /// </summary>
        public static UserIDType[] GetLocationUserIds(this ILocationDefinitionType[] xs)
            => xs.To(x => x.GetLocationUserId());

        /// <summary>
        /// Picks the user ID conversion by schema version: V2p1 IDs use To(false) while V4p0 IDs
        /// use the generic To&lt;UserIDType&gt;(). A null argument matches no type pattern and
        /// lands in the default branch, so it returns null rather than throwing.
        /// </summary>
        public static UserIDType GetLocationUserId(this ILocationDefinitionType x)
        {
            switch(x)
            {
                // Cases are tested top to bottom, so an object implementing both version
                // interfaces is treated as V2p1 here.
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILocationDefinitionType x_2p1:
                    return x_2p1.LocationUserID.To(false);
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILocationDefinitionType x_4p0:
                    return x_4p0.LocationUserID.To<UserIDType>();
                default:
                    return null;
            }
        }

        public static DataTableGroupHarvestedProductionType To(this StanForD2010.IDataTableGroupHarvestedProductionType x)
        {
            switch(x)
            {
                // Here V4p0 is tested before V2p1, the reverse of GetLocationUserId; an object
                // implementing both takes whichever case comes first.
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupHarvestedProductionType x_4p0:
                    return x_4p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupHarvestedProductionType x_2p1:
                    return x_2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 groups copy ObjectKey unchanged and convert the nested DataTable with its own To
        /// overload; tableGroupID and tableGroupName are copied as they are.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupHarvestedProductionType x)
            => x.IsDefault() ? default(DataTableGroupHarvestedProductionType) : new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey
            };

        /// <summary>
        /// Matches the V2p1 mapping except that ObjectKey goes through ToStr() instead of being
        /// copied. Other V4p0 keys below (diameter section, species group, product) get the same
        /// treatment.
        /// </summary>
        public static DataTableGroupHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupHarvestedProductionType x)
            => x.IsDefault() ? default(DataTableGroupHarvestedProductionType) : new DataTableGroupHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey.ToStr()
            };

        /// <summary>
        /// The per-element lambda goes through the dispatcher, so an element of unknown version or
        /// a null element yields null.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[] To(this StanForD2010.IDataTableGroupHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Dispatches diameter section definitions, testing V4p0 before V2p1; null input returns
        /// null.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this IDiameterSectionDefinitionMachineType x)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionMachineType x_4p0:
                    return x_4p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionMachineType x_2p1:
                    return x_2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 keys are copied unchanged and the user ID uses To(false). DiameterSectionUsage goes
        /// through its own To while its Specified flag is copied alongside, so the optional value
        /// stays marked as present or absent.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionMachineType x)
            => x.IsDefault() ? default(DiameterSectionDefinitionMachineType) : new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To(false),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey,
                SpeciesGroupKey = x.SpeciesGroupKey 
            };

        /// <summary>
        /// Differs from V2p1 only in its conversions: the user ID goes through
        /// To&lt;UserIDType&gt;() and both keys through ToStr().
        /// </summary>
        public static DiameterSectionDefinitionMachineType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionDefinitionMachineType x)
            => x.IsDefault() ? default(DiameterSectionDefinitionMachineType) : new DiameterSectionDefinitionMachineType
            {
                DiameterSectionUserID = x.DiameterSectionUserID.To<UserIDType>(),
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = x.DiameterSectionUsage.To(),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                DiameterSectionKey = x.DiameterSectionKey.ToStr(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr()
            };

        public static DiameterSectionDefinitionMachineType[] To(this IDiameterSectionDefinitionMachineType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Is the root conversion, with a single mapping for all versions. The header's
        /// ModificationDate is read with ?., so a missing header hands null to the machine
        /// conversion instead of throwing; that date is consumed only on the V2p1 machine path.
        /// </summary>
        public static HarvestedProductionType To(this StanForD2010.IHarvestedProductionType x)
            => x.IsDefault() ? default(HarvestedProductionType) : new HarvestedProductionType
            {
                HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                Machine = x.Machine.To(x.HarvestedProductionHeader?.ModificationDate),
                Extension = x.Extension.To()
            };

        /// <summary>
        /// Uses one mapping for every version: the category goes through its own To and Value is
        /// copied as it is.
        /// </summary>
        public static LogDiameterType To(this ILogDiameterType x)
            => x.IsDefault() ? default(LogDiameterType) : new LogDiameterType
            {
                logDiameterCategory = x.logDiameterCategory.To(),
                Value = x.Value
            };

        public static LogDiameterType[] To(this ILogDiameterType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Dispatches logs, testing V2p1 first and then V4p0; null or any other version returns
        /// null.
        /// </summary>
        public static LogHarvestedProductionType To(this StanForD2010.ILogHarvestedProductionType x)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestedProductionType x_2p1:
                    return x_2p1.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestedProductionType x_4p0:
                    return x_4p0.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 logs copy LogKey and ProductKey unchanged. Volume, cutting category, diameter
        /// section production, extension and measurement each go through their own To, and
        /// TopSawing and FindButtEndFunction are copied together with their Specified companions.
        /// </summary>
        public static LogHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogHarvestedProductionType x)
            => x.IsDefault() ? default(LogHarvestedProductionType) : new LogHarvestedProductionType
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
                LogMeasurement = x.LogMeasurement.To()
            };

        /// <summary>
        /// Matches the V2p1 mapping except that ProductKey goes through ToStr(); LogKey is still
        /// copied directly.
        /// </summary>
        public static LogHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogHarvestedProductionType x)
            => x.IsDefault() ? default(LogHarvestedProductionType) : new LogHarvestedProductionType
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
                LogMeasurement = x.LogMeasurement.To()
            };

        public static LogHarvestedProductionType[] To(this StanForD2010.ILogHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Dispatches log measurements, testing V4p0 before V2p1; null input returns null.
        /// </summary>
        public static LogMeasurementType To(this StanForD2010.ILogMeasurementType x)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementType x_4p0:
                    return x_4p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementType x_2p1:
                    return x_2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 LogLength is assigned directly, with no formatting step; diameters and category go
        /// through their own To.
        /// </summary>
        public static LogMeasurementType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILogMeasurementType x)
            => x.IsDefault() ? default(LogMeasurementType) : new LogMeasurementType
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                logMeasurementCategory = x.logMeasurementCategory.To()
            };

        /// <summary>
        /// V4p0 LogLength is formatted with the invariant culture, so the text does not follow the
        /// current thread's culture. For a numeric length such as 4.3, the result is "4.3" even
        /// where a comma is the local decimal separator.
        /// </summary>
        public static LogMeasurementType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ILogMeasurementType x)
            => x.IsDefault() ? default(LogMeasurementType) : new LogMeasurementType
            {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.ToString(System.Globalization.CultureInfo.InvariantCulture),
                logMeasurementCategory = x.logMeasurementCategory.To()
            };

        /// <summary>
        /// Tests the newest versions first: V4p0, V3p4, V3p3, V3p0, then V2p1. modificationDate is
        /// forwarded only to the V2p1 converter and ignored by the other branches; null input falls
        /// to default and returns null.
        /// </summary>
        public static MachineHarvestedProductionType To(this StanForD2010.IMachineHarvestedProductionType x, IModificationDateType modificationDate)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestedProductionType x_4p0:
                    return x_4p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineHarvestedProductionType x_3p4:
                    return x_3p4.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestedProductionType x_3p3:
                    return x_3p3.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestedProductionType x_3p0:
                    return x_3p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestedProductionType x_2p1:
                    return x_2p1.To(modificationDate);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Only V2p1 passes modificationDate into ObjectDefinition.To, the sole use of the date in
        /// this file. BaseMachineManufacturerID is not assigned, so it stays as the new object
        /// holds it. MachineOwner and LoggingContractor use To(true), while MachineUserID uses
        /// To(false).
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineHarvestedProductionType x, IModificationDateType modificationDate)
            => x.IsDefault() ? default(MachineHarvestedProductionType) : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// V3p0, V3p3 and V3p4 share this exact field list. It is like V2p1, except that
        /// BaseMachineManufacturerID is copied and ObjectDefinition is converted without a
        /// modification date. A field added to one of the three must be added to the others by
        /// hand.
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineHarvestedProductionType x)
            => x.IsDefault() ? default(MachineHarvestedProductionType) : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };

        /// <summary>
        /// Uses the same field list as the V3p0 converter; only the source interface differs.
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineHarvestedProductionType x)
            => x.IsDefault() ? default(MachineHarvestedProductionType) : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };

        /// <summary>
        /// Uses the same field list as the V3p0 and V3p3 converters; only the source interface
        /// differs.
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineHarvestedProductionType x)
            => x.IsDefault() ? default(MachineHarvestedProductionType) : new MachineHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(false),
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };

        /// <summary>
        /// V4p0 fills the head fields from differently named sources: MachineAttachmentManufacturer
        /// and MachineAttachmentModel become MachineHeadManufacturer and MachineHeadModel.
        /// DiameterSectionDefinition is not read from a machine-level property. Instead, it is
        /// built from ObjectDefinition via ToDiameterSectionDefinitionMachineType() and then
        /// converted with To, while ObjectDefinition is also converted on its own.
        /// </summary>
        public static MachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineHarvestedProductionType x)
            => x.IsDefault() ? default(MachineHarvestedProductionType) : new MachineHarvestedProductionType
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
                ProductDefinition = x.ProductDefinition.To(),
                DiameterSectionDefinition = x.ObjectDefinition.ToDiameterSectionDefinitionMachineType().To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID
            };

        /// <summary>
        /// The array form forwards the same modificationDate to every element.
        /// </summary>
        public static MachineHarvestedProductionType[] To(this StanForD2010.IMachineHarvestedProductionType[] xs, IModificationDateType modificationDate)
            => xs.To(x => x.To(modificationDate));

        /// <summary>
        /// Dispatches product definitions, testing V4p0 before V2p1; null input returns null.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this IProductDefinitionMachineHarvestedProductionType x)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType x_4p0:
                    return x_4p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType x_2p1:
                    return x_2p1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// ProductKey is copied unchanged; Item is a choice, converted through the object-returning
        /// To below.
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionType x)
            => x.IsDefault() ? default(ProductDefinitionMachineHarvestedProductionType) : new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
            };

        /// <summary>
        /// Matches the V2p1 mapping except that ProductKey goes through ToStr().
        /// </summary>
        public static ProductDefinitionMachineHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineHarvestedProductionType x)
            => x.IsDefault() ? default(ProductDefinitionMachineHarvestedProductionType) : new ProductDefinitionMachineHarvestedProductionType
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To()
            };

        public static ProductDefinitionMachineHarvestedProductionType[] To(this IProductDefinitionMachineHarvestedProductionType[] xs)
            => xs.To(x => x.To());

        /// <summary>
        /// Item is untyped: the result is whatever the classified or unclassified branch returns,
        /// or null for null input or any other type, so callers must check the runtime type of the
        /// object.
        /// </summary>
        public static object To(this IProductDefinitionMachineHarvestedProductionItemType x)
        {
            switch(x)
            {
                // The classified branch goes through the version dispatcher below rather than
                // converting directly.
                case EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType x_:
                    return x_.To();
                case IUnclassifiedProductDefinitionMachineType x_1:
                    return x_1.To();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Tries V4p0 first, then the interface named without a namespace qualifier, then V3p0 and
        /// V2p1. Since the first matching case wins, an object implementing several of these is
        /// converted by the earliest one.
        /// </summary>
        public static object To(this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType x)
        {
            switch(x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType x_4p0:
                    return x_4p0.To();
                case IClassifiedProductDefinitionMachineHarvestedProductionType x_:
                    return x_.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x_3p0:
                    return x_3p0.To();
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineHarvestedProductionType x_2p1:
                    return x_2p1.To();
                default:
                    return null;
            }
        }
    }
}
