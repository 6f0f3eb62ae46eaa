/*
 * Converts harvested-production totals from the V2p1, V3p0, V3p3 and V4p0 interfaces, and from
 * this namespace's own interfaces, into this namespace's concrete types. Each source type reaches
 * a public dispatcher that switches on the runtime interface and forwards the object to a
 * version-specific mapper. Each mapper returns the default value when IsDefault reports the source
 * as default. Otherwise it copies fields and converts nested values through other To overloads. A
 * modification date enters at the TotalHarvestedProductionType mapper, flows through the machine
 * array and its dispatcher, and is used only on the V2p1 machine path.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    public static partial class Transform
    {
        /// <summary>
        /// Picks the mapper by the runtime interface of x, testing the cases from top to bottom, so
        /// an object that implements several of these interfaces takes the first match. The order
        /// is V4p0, then this namespace, then V3p3, V3p0 and V2p1. Only the V2p1 case receives
        /// modificationDate, and the other branches ignore it. An object that matches none of the
        /// cases, including null, yields the default value.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this StanForD2010.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate)
        {
            switch (x)
            {
                case V4p0.IMachineTotalHarvestedProductionType self: return self.To();
                case IMachineTotalHarvestedProductionType self: return self.To();
                case V3p3.IMachineTotalHarvestedProductionType self: return self.To();
                case V3p0.IMachineTotalHarvestedProductionType self: return self.To();
                // The V2p1 source is the only one whose object definitions are converted with the
                // caller's modification date. For example, a date d handed down from a header
                // reaches x.ObjectDefinition.To(d) here, while a V3p0 machine under the same
                // header gets null instead.
                case V2p1.IMachineTotalHarvestedProductionType self: return self.To(modificationDate);
                default: return default;
            }
        }

        /// <summary>
        /// Builds the target by copying plain values and converting each nested member with its own
        /// To overload. A source that IsDefault reports as default is not mapped, and the default
        /// value comes back. MachineOwner and LoggingContractor are the two members converted with
        /// required set to true. ObjectDefinition is the only member that uses modificationDate.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V2p1.IMachineTotalHarvestedProductionType x, IModificationDateType modificationDate) =>
            !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : default;

        /// <summary>
        /// Uses the same member mapping as the V2p1 mapper, but no modification date is available,
        /// so ObjectDefinition is converted with a null date. The cast on null fixes which overload
        /// the call binds to: the ObjectDefinition conversion that takes an IModificationDateType
        /// argument.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p0.IMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : default;

        /// <summary>
        /// Matches the V3p0 mapper member for member. The dispatcher's V3p3 case resolves to this
        /// overload through the static type of its pattern variable.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p3.IMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : default;

        /// <summary>
        /// Maps this namespace's own interface into its concrete type. The member list matches the
        /// V3p0 and V3p3 mappers, and ObjectDefinition again gets a null modification date.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineHeadManufacturer,
                MachineHeadModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : default;

        /// <summary>
        /// V4p0 differs from the older mappers in three ways. BaseMachineManufacturerID is copied,
        /// and no other mapper here sets it. MachineAttachmentManufacturer and
        /// MachineAttachmentModel fill the head manufacturer and head model fields. MachineUserID
        /// is converted with an explicit UserIDType type argument rather than the plain To
        /// overload.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V4p0.IMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID.To<UserIDType>(),
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(required: true),
                LoggingContractor = x.LoggingContractor.To(required: true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineHeadManufacturer = x.MachineAttachmentManufacturer,
                MachineHeadModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To((IModificationDateType)null),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : default;

        /// <summary>
        /// Converts each element through the dispatcher above with the same modificationDate, so
        /// every machine in one array sees the same date whatever its version. The shared
        /// StanForD2010.Transform.To helper handles the array itself.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(this StanForD2010.IMachineTotalHarvestedProductionType[] xs, IModificationDateType modificationDate) =>
            StanForD2010.Transform.To(xs, x => To(x, modificationDate));

        /// <summary>
        /// Dispatches product definitions by runtime interface in the order V4p0, V3p0, V2p1.
        /// Anything else, including null, returns the default value. No modification date is
        /// involved on this path.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case V3p0.IProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case V2p1.IProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                default: return default;
            }
        }

        /// <summary>
        /// V2p1 and V3p0 product definitions map the same way: the key is copied as it is, and Item
        /// goes through the object-returning Item dispatcher.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V2p1.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To(),
            } : default;

        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To(),
            } : default;

        /// <summary>
        /// V4p0 keeps ProductKey in a type that needs ToStr to become the target's key. Item still
        /// goes through the shared Item dispatcher.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To(),
            } : default;

        /// <summary>
        /// Converts each element through the product-definition dispatcher.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this IProductDefinitionMachineTotalHarvestedProductionType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Returns object because Item can hold either a classified or an unclassified product
        /// definition. The caller receives whichever concrete type the matching mapper builds. When
        /// neither interface matches, it receives the default value.
        /// </summary>
        public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case IUnclassifiedProductDefinitionMachineType self: return self.To();
                default: return default;
            }
        }

        /// <summary>
        /// Dispatches classified product definitions, testing V4p0, V3p1 and V3p0, and finally the
        /// V2p1 machine-level classified type. That last type is not a total-harvested-production
        /// interface, so it is converted through a separately named method rather than a To
        /// overload.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType self: return self.To();
                case V2p1.IClassifiedProductDefinitionMachineType self: return self.ToClassifiedProductDefinitionMachineTotalHarvestedProductionType();
                default: return default;
            }
        }

        /// <summary>
        /// Maps the V2p1 classified type into the total-harvested-production shape. ProductInfo and
        /// ProductVersion are converted with explicit InfoType and VersionType type arguments.
        /// ProductPresentationOrder, ProductDescription and ProductClass are left unset, because
        /// this mapper copies nothing into them.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(this V2p1.IClassifiedProductDefinitionMachineType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductUserID = x.ProductUserID.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To<InfoType>(),
                ProductVersion = x.ProductVersion.To<VersionType>(),
            } : default;

        /// <summary>
        /// V3p0 adds ProductPresentationOrder and ProductDescription to the V2p1 mapping but still
        /// leaves ProductClass unset. ProductInfo and ProductVersion use the plain To overloads
        /// here.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductUserID = x.ProductUserID.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
            } : default;

        /// <summary>
        /// V3p1 copies everything the V3p0 mapper does plus ProductClass, which makes it the first
        /// source here to fill every field this file assigns on the target.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductUserID = x.ProductUserID.To(),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass,
            } : default;

        /// <summary>
        /// Copies the same fields as V3p1, but SpeciesGroupKey is turned into a string with ToStr,
        /// and ProductUserID is converted with an explicit UserIDType type argument.
        /// </summary>
        public static ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(this V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x) =>
            !x.IsDefault() ? new ClassifiedProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductUserID = x.ProductUserID.To<UserIDType>(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                ProductInfo = x.ProductInfo.To(),
                ProductVersion = x.ProductVersion.To(),
                ProductPresentationOrder = x.ProductPresentationOrder,
                ProductDescription = x.ProductDescription,
                ProductClass = x.ProductClass,
            } : default;

        /// <summary>
        /// Entry point for a whole total-harvested-production document. The header's
        /// ModificationDate is read with a null-conditional, so a missing header gives a null date
        /// rather than an exception. That date is passed to the machine array, where V2p1 machines
        /// use it for their object definitions. For a header with date d and two machines, one V2p1
        /// and one V4p0, only the first receives d.
        /// </summary>
        public static TotalHarvestedProductionType To(this ITotalHarvestedProductionType x) =>
            !x.IsDefault() ? new TotalHarvestedProductionType
            {
                TotalHarvestedProductionHeader = x.TotalHarvestedProductionHeader.To(),
                Machine = x.Machine.To(x.TotalHarvestedProductionHeader?.ModificationDate),
                Extension = x.Extension.To(),
            } : default;

        /// <summary>
        /// Recognises only V4p0 and V2p1 totals. Any other implementation of ITotalType, and null,
        /// produces the default value.
        /// </summary>
        public static TotalType To(this ITotalType x)
        {
            switch (x)
            {
                case V4p0.ITotalType self: return self.To();
                case V2p1.ITotalType self: return self.To();
                default: return default;
            }
        }

        /// <summary>
        /// Uses the same two-version dispatch as for totals: V4p0 first, then V2p1, otherwise the
        /// default value.
        /// </summary>
        public static TotalLogsType To(this ITotalLogsType x)
        {
            switch (x)
            {
                case V4p0.ITotalLogsType self: return self.To();
                case V2p1.ITotalLogsType self: return self.To();
                default: return default;
            }
        }

        /// <summary>
        /// Counts and lengths are copied unchanged; only the volume array and the extension need
        /// conversion.
        /// </summary>
        public static TotalLogsType To(this V2p1.ITotalLogsType x) =>
            !x.IsDefault() ? new TotalLogsType
            {
                ProductKey = x.ProductKey,
                TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                TotalProductVolume = x.TotalProductVolume.To(),
                TotalLogLength = x.TotalLogLength,
                Extension = x.Extension.To(),
            } : default;

        /// <summary>
        /// Differs from the V2p1 log mapper only in converting ProductKey to a string with ToStr.
        /// </summary>
        public static TotalLogsType To(this V4p0.ITotalLogsType x) =>
            !x.IsDefault() ? new TotalLogsType
            {
                ProductKey = x.ProductKey.ToStr(),
                TotalProductNumberOfLogs = x.TotalProductNumberOfLogs,
                TotalProductNumberOfLogBunches = x.TotalProductNumberOfLogBunches,
                TotalProductVolume = x.TotalProductVolume.To(),
                TotalLogLength = x.TotalLogLength,
                Extension = x.Extension.To(),
            } : default;

        /// <summary>
        /// Converts each element through the log dispatcher, so a mixed array of V2p1 and V4p0 logs
        /// is handled item by item.
        /// </summary>
        public static TotalLogsType[] To(this ITotalLogsType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Has no per-version dispatcher: any ITotalStemVolumeType is mapped by converting its
        /// category and copying Value.
        /// </summary>
        public static TotalStemVolumeType To(this ITotalStemVolumeType x) =>
            !x.IsDefault() ? new TotalStemVolumeType
            {
                totalStemVolumeCategory = x.totalStemVolumeCategory.To(),
                Value = x.Value,
            } : default;

        /// <summary>
        /// Converts each element through the stem-volume mapper above.
        /// </summary>
        public static TotalStemVolumeType[] To(this ITotalStemVolumeType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Like the stem-volume mapper, takes any ITotalProductVolumeType directly, converting the
        /// category and copying Value unchanged.
        /// </summary>
        public static TotalProductVolumeType To(this ITotalProductVolumeType x) =>
            !x.IsDefault() ? new TotalProductVolumeType
            {
                totalProductVolumeCategory = x.totalProductVolumeCategory.To(),
                Value = x.Value,
            } : default;

        /// <summary>
        /// Converts each element through the product-volume mapper, which the log mappers use for
        /// TotalProductVolume.
        /// </summary>
        public static TotalProductVolumeType[] To(this ITotalProductVolumeType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Keys are copied as they are. Stem volumes, the processing category and the per-product
        /// log totals each go through their own converters, so TotalLogs elements pass through the
        /// log dispatcher.
        /// </summary>
        public static TotalType To(this V2p1.ITotalType x) =>
            !x.IsDefault() ? new TotalType
            {
                ObjectKey = x.ObjectKey,
                SubObjectKey = x.SubObjectKey,
                OperatorKey = x.OperatorKey,
                SpeciesGroupKey = x.SpeciesGroupKey,
                TotalNumberOfStems = x.TotalNumberOfStems,
                TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                TotalStemVolume = x.TotalStemVolume.To(),
                ProcessingCategory = x.ProcessingCategory.To(),
                TotalLogs = x.TotalLogs.To(),
                Extension = x.Extension.To(),
            } : default;

        /// <summary>
        /// Every key is converted with ToStr. SubObjectKey is converted only when
        /// SubObjectKeySpecified is true and is otherwise set to null, so an unspecified sub-object
        /// key does not appear in the target.
        /// </summary>
        public static TotalType To(this V4p0.ITotalType x) =>
            !x.IsDefault() ? new TotalType
            {
                ObjectKey = x.ObjectKey.ToStr(),
                SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
                OperatorKey = x.OperatorKey.ToStr(),
                SpeciesGroupKey = x.SpeciesGroupKey.ToStr(),
                TotalNumberOfStems = x.TotalNumberOfStems,
                TotalNumberOfStemBunches = x.TotalNumberOfStemBunches,
                TotalStemVolume = x.TotalStemVolume.To(),
                ProcessingCategory = x.ProcessingCategory.To(),
                TotalLogs = x.TotalLogs.To(),
                Extension = x.Extension.To(),
            } : default;

        /// <summary>
        /// Converts each element through the total dispatcher, so V2p1 and V4p0 totals can share
        /// one array.
        /// </summary>
        public static TotalType[] To(this ITotalType[] xs) =>
            StanForD2010.Transform.To(xs, x => To(x));

        /// <summary>
        /// Maps a target type to a factory that wraps a string in a new instance of that type by
        /// setting its Value. Each of the five entries builds a fresh object on every call. Because
        /// the dictionary is keyed by Type, one lookup finds the factory for a target type, and a
        /// type with no entry has no factory here.
        /// </summary>
        static readonly Dictionary<Type, Func<string, object>> _stringTranformers = new Dictionary<Type, Func<string, object>> {
            { typeof(InfoType), x => new InfoType { Value = x } },
            { typeof(VersionType), x => new VersionType { Value = x } },
            { typeof(UserIDType), x => new UserIDType { Value = x } },
            { typeof(RealEstateIDObjectType), x => new RealEstateIDObjectType { Value = x } },
            { typeof(CountryCodeType), x => new CountryCodeType { Value = x } },
        };
    }
}
