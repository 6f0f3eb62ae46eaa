/*
 * Converts total harvested production data held in the V2p1, V3p0, V3p1, V3p3, V3p4 and V4p0
 * interfaces into the V4p1 classes, as To extension methods. The dispatching overloads test their
 * argument against the versioned interfaces in a fixed order and pass it to the matching
 * per-version overload, returning null when none matches. Each per-version overload returns null
 * when the imported IsDefault(x) holds and otherwise builds a new V4p1 object, converting nested
 * parts through their own To. Conversion runs top down: the document converts its header and
 * machines, machines convert their product definitions and totals, and totals convert their log
 * and volume entries. The header's modification date is passed down to the machine conversion
 * because only the V2p1 object definition conversion takes a date.
 */
using System;
using static EvdaNix.Schema.StanForD.StanForD2010.Transform;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        #region DataTableGroupTotalHarvestedProductionType

        /// <summary>
        /// Returns the V4p1 data table group for a V4p0 or V2p1 source and null for anything else.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
        {
            // A type pattern never matches null, so a null argument falls through to default and
            // yields null without calling a per-version overload.
            switch(x)
            {
                // Cases are tested top down, so an object implementing both interfaces is
                // converted as V4p0.
                case V4p0.IDataTableGroupTotalHarvestedProductionType a: return a.To();
                case V2p1.IDataTableGroupTotalHarvestedProductionType b: return b.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 keeps ObjectKey in a form that must go through To&lt;ulong&gt;(). The result is
        /// null when IsDefault(x) holds; otherwise DataTable is converted by its own To, and the ID
        /// and name are copied unchanged.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V2p1.IDataTableGroupTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new DataTableGroupTotalHarvestedProductionType
            {
                DataTable = x.DataTable.To()
            ,   tableGroupID = x.tableGroupID
            ,   tableGroupName = x.tableGroupName
            ,   ObjectKey = x.ObjectKey.To<ulong>()
            };

        /// <summary>
        /// Same mapping as the V2p1 overload, except that ObjectKey is assigned directly, with no
        /// To&lt;ulong&gt;() step.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V4p0.IDataTableGroupTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new DataTableGroupTotalHarvestedProductionType
            {
                DataTable = x.DataTable.To()
            ,   tableGroupID = x.tableGroupID
            ,   tableGroupName = x.tableGroupName
            ,   ObjectKey = x.ObjectKey
            };

        /// <summary>
        /// Maps an array by running the dispatching To on each element, so the lambda turns any
        /// element of a version other than V4p0 or V2p1 into null.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType[] To(this IDataTableGroupTotalHarvestedProductionType[] xs) => xs.To(x => x.To());

        #endregion

        #region MachineTotalHarvestedProductionType

        /// <summary>
        /// Picks the per-version conversion for a machine. Only the V2p1 branch uses
        /// modificationDate; the newer branches drop it.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
        {
            switch(x)
            {
                // Versions are tried newest first, from V4p0 down to V2p1, and the first matching
                // interface decides. Null and unlisted versions reach default and give null.
                case V4p0.IMachineTotalHarvestedProductionType a:   return a.To();
                case V3p4.IMachineTotalHarvestedProductionType b:   return b.To();
                case V3p3.IMachineTotalHarvestedProductionType c:   return c.To();
                case V3p0.IMachineTotalHarvestedProductionType d:   return d.To();
                // The V2p1 conversion is the only one that needs the date, because its
                // ObjectDefinition conversion takes it. A null date is passed on unchanged.
                case V2p1.IMachineTotalHarvestedProductionType e:   return e.To(modificationDate);
                default: return null;
            }
        }

        /// <summary>
        /// Builds the V4p1 machine from V2p1. MachineUserID is read through ?.Value, so a missing
        /// ID gives null. The head manufacturer and head model fill the attachment fields, and
        /// modificationDate is forwarded to ObjectDefinition. BaseMachineManufacturerID is not set
        /// and keeps the target's default.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V2p1.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate) =>
            IsDefault(x) ? null :
            new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey
            ,   MachineUserID = x.MachineUserID?.Value
            ,   MachineOwnerID = x.MachineOwnerID
            ,   MachineApplicationVersion = x.MachineApplicationVersion
            ,   MachineBaseManufacturer = x.MachineBaseManufacturer
            ,   MachineBaseModel = x.MachineBaseModel.To()
            ,   RegistrationNumber = x.RegistrationNumber
            ,   MachineOwner = x.MachineOwner.To(true)
            ,   LoggingContractor  = x.LoggingContractor.To(true)
            ,   OperatorDefinition = x.OperatorDefinition.To()
            ,   Extension = x.Extension.To()
            ,   machineCategory = x.machineCategory.To()
            ,   MachineAttachmentManufacturer = x.MachineHeadManufacturer
            ,   MachineAttachmentModel  = x.MachineHeadModel.To()
            ,   SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
            ,   ProductDefinition = x.ProductDefinition.To()
            ,   ObjectDefinition = x.ObjectDefinition.To(modificationDate)
            ,   Total = x.Total.To()
            ,   UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// V3p0 maps like V2p1, but it also copies BaseMachineManufacturerID and converts
        /// ObjectDefinition without a date.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p0.IMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey
            ,   MachineUserID = x.MachineUserID?.Value
            ,   MachineOwnerID = x.MachineOwnerID
            ,   MachineApplicationVersion = x.MachineApplicationVersion
            ,   MachineBaseManufacturer = x.MachineBaseManufacturer
            ,   MachineBaseModel = x.MachineBaseModel.To()
            ,   BaseMachineManufacturerID = x.BaseMachineManufacturerID
            ,   RegistrationNumber = x.RegistrationNumber
            ,   MachineOwner = x.MachineOwner.To(true)
            ,   LoggingContractor  = x.LoggingContractor.To(true)
            ,   OperatorDefinition = x.OperatorDefinition.To()
            ,   Extension = x.Extension.To()
            ,   machineCategory = x.machineCategory.To()
            ,   MachineAttachmentManufacturer = x.MachineHeadManufacturer
            ,   MachineAttachmentModel  = x.MachineHeadModel.To()
            ,   SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
            ,   ProductDefinition = x.ProductDefinition.To()
            ,   ObjectDefinition = x.ObjectDefinition.To()
            ,   Total = x.Total.To()
            ,   UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// V3p3 maps like V3p0, except that BaseMachineManufacturerID is not set and keeps its
        /// default.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p3.IMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey
            ,   MachineUserID = x.MachineUserID?.Value
            ,   MachineOwnerID = x.MachineOwnerID
            ,   MachineApplicationVersion = x.MachineApplicationVersion
            ,   MachineBaseManufacturer = x.MachineBaseManufacturer
            ,   MachineBaseModel = x.MachineBaseModel.To()
            ,   RegistrationNumber = x.RegistrationNumber
            ,   MachineOwner = x.MachineOwner.To(true)
            ,   LoggingContractor  = x.LoggingContractor.To(true)
            ,   OperatorDefinition = x.OperatorDefinition.To()
            ,   Extension = x.Extension.To()
            ,   machineCategory = x.machineCategory.To()
            ,   MachineAttachmentManufacturer = x.MachineHeadManufacturer
            ,   MachineAttachmentModel  = x.MachineHeadModel.To()
            ,   SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
            ,   ProductDefinition = x.ProductDefinition.To()
            ,   ObjectDefinition = x.ObjectDefinition.To()
            ,   Total = x.Total.To()
            ,   UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// V3p4 has the same mapping as V3p3, field for field. This includes reading the attachment
        /// fields from the head fields and leaving BaseMachineManufacturerID unset.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p4.IMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey
            ,   MachineUserID = x.MachineUserID?.Value
            ,   MachineOwnerID = x.MachineOwnerID
            ,   MachineApplicationVersion = x.MachineApplicationVersion
            ,   MachineBaseManufacturer = x.MachineBaseManufacturer
            ,   MachineBaseModel = x.MachineBaseModel.To()
            ,   RegistrationNumber = x.RegistrationNumber
            ,   MachineOwner = x.MachineOwner.To(true)
            ,   LoggingContractor  = x.LoggingContractor.To(true)
            ,   OperatorDefinition = x.OperatorDefinition.To()
            ,   Extension = x.Extension.To()
            ,   machineCategory = x.machineCategory.To()
            ,   MachineAttachmentManufacturer = x.MachineHeadManufacturer
            ,   MachineAttachmentModel  = x.MachineHeadModel.To()
            ,   SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
            ,   ProductDefinition = x.ProductDefinition.To()
            ,   ObjectDefinition = x.ObjectDefinition.To()
            ,   Total = x.Total.To()
            ,   UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// V4p0 differs from the older versions in two ways. MachineUserID is assigned directly
        /// rather than through ?.Value, and the attachment manufacturer and model are read from
        /// fields of the same name instead of the head fields. BaseMachineManufacturerID is copied,
        /// as in V3p0.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V4p0.IMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey
            ,   MachineUserID = x.MachineUserID
            ,   MachineOwnerID = x.MachineOwnerID
            ,   MachineApplicationVersion = x.MachineApplicationVersion
            ,   MachineBaseManufacturer = x.MachineBaseManufacturer
            ,   MachineBaseModel = x.MachineBaseModel.To()
            ,   BaseMachineManufacturerID = x.BaseMachineManufacturerID
            ,   RegistrationNumber = x.RegistrationNumber
            ,   MachineOwner = x.MachineOwner.To(true)
            ,   LoggingContractor  = x.LoggingContractor.To(true)
            ,   OperatorDefinition = x.OperatorDefinition.To()
            ,   Extension = x.Extension.To()
            ,   machineCategory = x.machineCategory.To()
            ,   MachineAttachmentManufacturer = x.MachineAttachmentManufacturer
            ,   MachineAttachmentModel  =  x.MachineAttachmentModel.To()
            ,   SpeciesGroupDefinition = x.SpeciesGroupDefinition.To()
            ,   ProductDefinition = x.ProductDefinition.To()
            ,   ObjectDefinition = x.ObjectDefinition.To()
            ,   Total = x.Total.To()
            ,   UserDefinedData = x.UserDefinedData.To()
            };

        /// <summary>
        /// Passes the same modificationDate to each element's conversion; the caller takes that
        /// date from the production header.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(this IMachineTotalHarvestedProductionType[] xs, IModificationDateType modificationDate) => xs.To(x => x.To(modificationDate));

        #endregion

        #region ProductDefinitionMachineTotalHarvestedProductionType

        /// <summary>
        /// Dispatches a product definition to the V4p0, V3p0 or V2p1 conversion, tried in that
        /// order. Null or any other version gives null.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch(x)
            {
                case V4p0.IProductDefinitionMachineTotalHarvestedProductionType a:  return a.To();
                case V3p0.IProductDefinitionMachineTotalHarvestedProductionType b:  return b.To();
                case V2p1.IProductDefinitionMachineTotalHarvestedProductionType c:  return c.To();
                default: return null;
            }
        }

        /// <summary>
        /// ProductKey goes through To&lt;ulong&gt;(). Item goes through the kind dispatcher below,
        /// which returns either a classified or an unclassified definition as object.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V2p1.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey.To<ulong>()
            ,   Item = x.Item.To()
            };

        /// <summary>
        /// Same body as the V2p1 overload, applied to the separate V3p0 interface so that the
        /// dispatcher's V3p0 case has a target.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey.To<ulong>()
            ,   Item = x.Item.To()
            };

        /// <summary>
        /// V4p0 holds ProductKey in a form assignable without To&lt;ulong&gt;(), so it is copied
        /// directly.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey
            ,   Item = x.Item.To()
            };

        /// <summary>
        /// Array form of the dispatcher above. Each element is converted on its own, and the lambda
        /// returns null for elements of unhandled versions.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this IProductDefinitionMachineTotalHarvestedProductionType[] xs) => xs.To(x => x.To());

        #endregion

        #region ...

        /// <summary>
        /// Returns object because the item is either a classified or an unclassified product
        /// definition, and the two results share no declared type here. Callers must test the
        /// runtime type of what comes back.
        /// </summary>
        public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch(x)
            {
                // Classified is tested first, so an item implementing both interfaces is treated
                // as classified. Null or any other item gives null.
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType a: return a.To();
                case IUnclassifiedProductDefinitionMachineType b: return b.To();
                default: return null;
            }
        }

        /// <summary>
        /// Dispatches a classified product definition, newest version first: V4p0, V3p1, V3p0, then
        /// V2p1.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch(x)
            {
                case V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType a: return a.To();
                case V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType b: return b.To();
                case V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType c: return c.To();
                // The V2p1 case matches the general IClassifiedProductDefinitionMachineType and
                // converts it through a separately named method. The distinct name keeps it apart
                // from any other conversion of that interface, since C# cannot overload by return
                // type.
                case V2p1.IClassifiedProductDefinitionMachineType d: return d.ToClassifiedProductDefinitionMachineTotalHarvestedProductionType();
                default: return null;
            }
        }

        /// <summary>
        /// In the V2p1 mapping, ProductUserID is read through ?.Value and SpeciesGroupKey through
        /// To&lt;ulong&gt;(). ProductInfo and ProductVersion go through the generic
        /// To&lt;InfoType&gt;() and To&lt;VersionType&gt;(). ProductPresentationOrder,
        /// ProductDescription and ProductClass are not set and keep their defaults.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this V2p1.IClassifiedProductDefinitionMachineType x) =>
            IsDefault(x) ? null :
            new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName
            ,   ModificationDate = x.ModificationDate.To()
            ,   ProductBuyer = x.ProductBuyer.To(false)
            ,   LoggingOrganisation = x.LoggingOrganisation.To()
            ,   ProductDestination = x.ProductDestination.To()
            ,   ProductGroupName = x.ProductGroupName
            ,   StemTypeCode = x.StemTypeCode
            ,   Extension = x.Extension.To()
            ,   DiameterDefinition = x.DiameterDefinition.To()
            ,   LengthDefinition = x.LengthDefinition.To()
            ,   PriceDefinition = x.PriceDefinition.To()
            ,   ProductUserID = x.ProductUserID?.Value
            ,   SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()
            ,   ProductInfo = x.ProductInfo.To<InfoType>()
            ,   ProductVersion = x.ProductVersion.To<VersionType>()
            };

        /// <summary>
        /// V3p0 adds ProductPresentationOrder and ProductDescription, and it converts ProductInfo
        /// and ProductVersion with the plain To(). ProductClass still keeps its default.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName
            ,   ModificationDate = x.ModificationDate.To()
            ,   ProductBuyer = x.ProductBuyer.To(false)
            ,   LoggingOrganisation = x.LoggingOrganisation.To()
            ,   ProductDestination = x.ProductDestination.To()
            ,   ProductGroupName = x.ProductGroupName
            ,   StemTypeCode = x.StemTypeCode
            ,   Extension = x.Extension.To()
            ,   DiameterDefinition = x.DiameterDefinition.To()
            ,   LengthDefinition = x.LengthDefinition.To()
            ,   PriceDefinition = x.PriceDefinition.To()
            ,   ProductUserID = x.ProductUserID?.Value
            ,   SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()
            ,   ProductInfo = x.ProductInfo.To()
            ,   ProductVersion = x.ProductVersion.To()
            ,   ProductPresentationOrder = x.ProductPresentationOrder
            ,   ProductDescription = x.ProductDescription
            };

        /// <summary>
        /// V3p1 maps like V3p0 and also copies ProductClass.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName
            ,   ModificationDate = x.ModificationDate.To()
            ,   ProductBuyer = x.ProductBuyer.To(false)
            ,   LoggingOrganisation = x.LoggingOrganisation.To()
            ,   ProductDestination = x.ProductDestination.To()
            ,   ProductGroupName = x.ProductGroupName
            ,   StemTypeCode = x.StemTypeCode
            ,   Extension = x.Extension.To()
            ,   DiameterDefinition = x.DiameterDefinition.To()
            ,   LengthDefinition = x.LengthDefinition.To()
            ,   PriceDefinition = x.PriceDefinition.To()
            ,   ProductUserID = x.ProductUserID?.Value
            ,   SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()
            ,   ProductInfo = x.ProductInfo.To()
            ,   ProductVersion = x.ProductVersion.To()
            ,   ProductPresentationOrder = x.ProductPresentationOrder
            ,   ProductDescription = x.ProductDescription
            ,   ProductClass = x.ProductClass
            };


        /// <summary>
        /// V4p0 maps like V3p1 but assigns ProductUserID and SpeciesGroupKey directly, with no
        /// ?.Value or To&lt;ulong&gt;() step.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName
            ,   ModificationDate = x.ModificationDate.To()
            ,   ProductBuyer = x.ProductBuyer.To(false)
            ,   LoggingOrganisation = x.LoggingOrganisation.To()
            ,   ProductDestination = x.ProductDestination.To()
            ,   ProductGroupName = x.ProductGroupName
            ,   StemTypeCode = x.StemTypeCode
            ,   Extension = x.Extension.To()
            ,   DiameterDefinition = x.DiameterDefinition.To()
            ,   LengthDefinition = x.LengthDefinition.To()
            ,   PriceDefinition = x.PriceDefinition.To()
            ,   ProductUserID = x.ProductUserID
            ,   SpeciesGroupKey = x.SpeciesGroupKey
            ,   ProductInfo = x.ProductInfo.To()
            ,   ProductVersion = x.ProductVersion.To()
            ,   ProductPresentationOrder = x.ProductPresentationOrder
            ,   ProductDescription = x.ProductDescription
            ,   ProductClass = x.ProductClass
            };

        #endregion

        #region ...

        /// <summary>
        /// Converts a whole total harvested production document. Machines receive the header's
        /// ModificationDate, or null through ?. when the header is absent, so the object
        /// definitions of a V2p1 machine take their date from the header.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x) =>
            IsDefault(x) ? null :
            new TotalHarvestedProductionType
            {
                TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To()
            ,   Machine = x.Machine.To(x.TotalHarvestedProductionHeader?.ModificationDate)
            ,   Extension = x.Extension.To()
            };


        /// <summary>
        /// Dispatches totals to V4p0 or V2p1, trying V4p0 first. Null and other versions give null.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            switch(x)
            {
                case V4p0.ITotalType a: return a.To();
                case V2p1.ITotalType b: return b.To();
                default: return null;
            }
        }

        /// <summary>
        /// Dispatches log totals the same way: V4p0 first, then V2p1, otherwise null.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            switch(x)
            {
                case V4p0.ITotalLogsType a: return a.To();
                case V2p1.ITotalLogsType b: return b.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 log totals convert ProductKey with To&lt;ulong&gt;() and the product volume with
        /// its own To. The counts, the bunch count and the length are copied as they are.
        /// </summary>
        public static TotalLogsType To(this V2p1.ITotalLogsType x) =>
            IsDefault(x) ? null :
            new TotalLogsType
            {
                ProductKey = x.ProductKey.To<ulong>()
            ,   TotalProductNumberOfLogs = x.TotalProductNumberOfLogs
            ,   TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches
            ,   TotalProductVolume = x.TotalProductVolume.To()
            ,   TotalLogLength = x.TotalLogLength
            ,   Extension = x.Extension.To()
            };

        /// <summary>
        /// V4p0 log totals differ from V2p1 only in assigning ProductKey directly.
        /// </summary>
        public static TotalLogsType To(this V4p0.ITotalLogsType x) =>
            IsDefault(x) ? null :
            new TotalLogsType
            {
                ProductKey = x.ProductKey
            ,   TotalProductNumberOfLogs = x.TotalProductNumberOfLogs
            ,   TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches
            ,   TotalProductVolume = x.TotalProductVolume.To()
            ,   TotalLogLength = x.TotalLogLength
            ,   Extension = x.Extension.To()
            };

        /// <summary>
        /// Array form of the log dispatcher; the lambda converts each element separately.
        /// </summary>
        public static TotalLogsType[] To(this ITotalLogsType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// No version dispatch here: the category and Value are read straight from the shared
        /// interface, so one mapping serves any implementation.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x) =>
            IsDefault(x) ? null :
            new TotalStemVolumeType
            {
                totalStemVolumeCategory = x.totalStemVolumeCategory.To()
            ,   Value = x.Value
            };

        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Product volumes use the same direct mapping as stem volumes, converting only the
        /// category.
        /// </summary>
        public static TotalProductVolumeType To(this ITotalProductVolumeType x) =>
            IsDefault(x) ? null :
            new TotalProductVolumeType
            {
                totalProductVolumeCategory = x.totalProductVolumeCategory.To()
            ,   Value = x.Value
            };

        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) => xs.To(x => x.To());

        #endregion

        /// <summary>
        /// V2p1 totals convert all four keys with To&lt;ulong&gt;(). SubObjectKeySpecified comes
        /// from ulong.TryParse on the raw SubObjectKey. For example, "42" gives true, while null,
        /// an empty string, "-1" or a value above 18446744073709551615 gives false. The flag
        /// therefore reports whether the text was a valid ulong, independently of what
        /// To&lt;ulong&gt;() returns.
        /// </summary>
        public static TotalType To(this V2p1.ITotalType x) =>
            IsDefault(x) ? null :
            new TotalType
            {
                ObjectKey = x.ObjectKey.To<ulong>()
            ,   SubObjectKey = x.SubObjectKey.To<ulong>()
            ,   SubObjectKeySpecified = ulong.TryParse(x.SubObjectKey, out ulong _)
            ,   OperatorKey = x.OperatorKey.To<ulong>()
            ,   SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>()
            ,   TotalNumberOfStems = x.TotalNumberOfStems
            ,   TotalNumberOfStemBunches = x.TotalNumberOfStemBunches
            ,   TotalStemVolume = x.TotalStemVolume.To()
            ,   ProcessingCategory = x.ProcessingCategory.To()
            ,   TotalLogs = x.TotalLogs.To()
            ,   Extension = x.Extension.To()
            };
    }
}
