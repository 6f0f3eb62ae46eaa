/*
 * Converts harvested-production data, read through the StanForD2010 interfaces of several schema
 * versions, into the concrete V2p1 classes. Callers pass either one object or an array. Array
 * overloads hand each element to the generic StanForD2010.Transform.To along with a lambda.
 * Base-interface overloads pattern-match the runtime type and forward it to the overload for that
 * version. Each version-specific overload returns null for default input. Otherwise it builds a
 * new V2p1 object field by field, and nested members go through their own To overloads. The class
 * holds no state, so calls can come in any order.
 */
using System.Globalization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Each element is typed as the base interface, so the lambda binds to the base-interface
        /// To for data table groups, which picks the right version per element.
        /// </summary>
        public static DataTableGroupHarvestedProductionType[] To
            (
            this StanForD2010.IDataTableGroupHarvestedProductionType[] xs
            ) => StanForD2010.Transform.To<StanForD2010.IDataTableGroupHarvestedProductionType,
                DataTableGroupHarvestedProductionType>(xs,
                x => x.To());

        /// <summary>
        /// Dispatches on the runtime interface so one V2p1 result can come from either V2p1 or V4p0
        /// diameter-section data.
        /// </summary>
        public static DiameterSectionDefinitionMachineType To
            (
            this StanForD2010.IDiameterSectionDefinitionMachineType x
            )
        {
            // Only the first matching case runs, so an object that implements both interfaces is
            // converted as V4p0. Type patterns never match null, so a null input falls through to
            // default.
            switch (x)
            {
                case V4p0.IDiameterSectionDefinitionMachineType v4p0: return v4p0.To();
                case IDiameterSectionDefinitionMachineType v2p1: return v2p1.To();
                // Null is also the result for an implementation of neither listed version; callers
                // get no exception for unknown inputs.
                default: return null;
            }
        }

        public static DiameterSectionDefinitionMachineType To
            (
            this IDiameterSectionDefinitionMachineType x
            )
        {
            // When IsDefault reports the input as default, no object is built. Null flows into the
            // parent's property instead.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // V2p1 to V2p1 is mostly a direct copy. Only the user ID and usage go through nested
            // To calls, and the user ID uses the bool-argument overload.
            // DiameterSectionUsageSpecified is copied next to the usage so the value and its flag
            // stay paired.
            return new DiameterSectionDefinitionMachineType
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
        }

        public static DiameterSectionDefinitionMachineType To
            (
            this V4p0.IDiameterSectionDefinitionMachineType x
            )
        {
            // Same default guard as the V2p1 overload: default input yields null rather than an
            // empty object.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // The V4p0 source needs more work than the V2p1 copy. The user ID goes through the
            // generic To<UserIDType>, and both keys go through ToStr to reach the V2p1 key form.
            // Name, minimum diameter and minimum length are copied as they are.
            return new DiameterSectionDefinitionMachineType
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
        }

        /// <summary>
        /// The lambda parameter has the base-interface type, so every element takes the V4p0/V2p1
        /// dispatcher above.
        /// </summary>
        public static DiameterSectionDefinitionMachineType[] To
            (
            this StanForD2010.IDiameterSectionDefinitionMachineType[] xs
            ) => StanForD2010.Transform.To<StanForD2010.IDiameterSectionDefinitionMachineType,
                DiameterSectionDefinitionMachineType>(xs,
                x => x.To());

        /// <summary>
        /// Only V2p1 input is handled here. The header, the machines and the extension are each
        /// converted by their own To overloads, so a null or default child shows up as a null
        /// child.
        /// </summary>
        public static HarvestedProductionType To
            (
            this IHarvestedProductionType x
            )
        {
            // A default root gives null for the whole result, and none of its children are
            // visited.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            return new HarvestedProductionType
                {
                HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                Machine = x.Machine.To(),
                Extension = x.Extension.To()
                };
        }

        /// <summary>
        /// Converts a single V2p1 log diameter. Its category goes through To and the numeric value
        /// is copied directly.
        /// </summary>
        public static LogDiameterType To
            (
            this ILogDiameterType x
            )
        {
            // Default diameters become null entries instead of objects.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            return new LogDiameterType
                {
                logDiameterCategory = x.logDiameterCategory.To(),
                Value = x.Value
                };
        }

        /// <summary>
        /// The element type here is the V2p1 ILogDiameterType, not a base interface, so each
        /// element goes straight to the V2p1 overload above.
        /// </summary>
        public static LogDiameterType[] To
            (
            this ILogDiameterType[] xs
            ) => StanForD2010.Transform.To<ILogDiameterType, LogDiameterType>(xs,
                x => x.To());

        /// <summary>
        /// Picks the log conversion by runtime type and returns null for null or for any other
        /// implementation.
        /// </summary>
        public static LogHarvestedProductionType To
            (
            this StanForD2010.ILogHarvestedProductionType x
            )
        {
            // Unlike the other dispatchers in this class, V2p1 is tested before V4p0 here. An
            // object implementing both is therefore converted as V2p1.
            switch (x)
            {
                case ILogHarvestedProductionType v2p1: return v2p1.To();
                case V4p0.ILogHarvestedProductionType v4p0: return v4p0.To();
                default: return null;
            }
        }

        public static LogHarvestedProductionType To
            (
            this ILogHarvestedProductionType x
            )
        {
            // Default logs yield null, so the containing collection gets a null entry for them.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Both TopSawing and FindButtEndFunction are copied with their Specified flags so each
            // value/flag pair survives intact. Volume, cutting category, diameter-section
            // production, extension and measurement are converted through nested To calls.
            return new LogHarvestedProductionType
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
        }

        public static LogHarvestedProductionType To
            (
            this V4p0.ILogHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 log overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // The only difference from the V2p1 log mapping is ProductKey, which goes through
            // ToStr. LogKey and every other field are mapped the same way in both overloads.
            return new LogHarvestedProductionType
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
        }

        /// <summary>
        /// Each element is dispatched through the base-interface log overload, so V2p1 and V4p0
        /// logs can be mixed in one array.
        /// </summary>
        public static LogHarvestedProductionType[] To
            (
            this StanForD2010.ILogHarvestedProductionType[] xs
            ) => StanForD2010.Transform.To<StanForD2010.ILogHarvestedProductionType,
                LogHarvestedProductionType>(xs,
                x => x.To());

        /// <summary>
        /// Routes a log measurement to the V4p0 or V2p1 conversion. Anything else, including null,
        /// becomes null.
        /// </summary>
        public static LogMeasurementType To
            (
            this StanForD2010.ILogMeasurementType x
            )
        {
            // V4p0 is tested first, so an object implementing both interfaces takes the V4p0 path
            // with its culture-invariant length formatting.
            switch (x)
            {
                case V4p0.ILogMeasurementType v4p0: return v4p0.To();
                case ILogMeasurementType v2p1: return v2p1.To();
                default: return null;
            }
        }

        public static LogMeasurementType To
            (
            this ILogMeasurementType x
            )
        {
            // Default measurements become null.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // LogLength is copied as it stands. The diameters are converted as an array through
            // the V2p1 ILogDiameterType[] overload, and the category goes through To.
            return new LogMeasurementType
                {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength,
                logMeasurementCategory = x.logMeasurementCategory.To()
                };
        }

        public static LogMeasurementType To
            (
            this V4p0.ILogMeasurementType x
            )
        {
            // Same default guard as the V2p1 measurement overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // The V4p0 LogLength is turned into text with the invariant culture, so the decimal
            // separator is always a dot. For example, 4.5 becomes "4.5" even when the current
            // culture would write "4,5".
            return new LogMeasurementType
                {
                LogDiameter = x.LogDiameter.To(),
                LogLength = x.LogLength.ToString(CultureInfo.InvariantCulture),
                logMeasurementCategory = x.logMeasurementCategory.To()
                };
        }

        /// <summary>
        /// Machine data can arrive in five versions, and this overload dispatches to the matching
        /// one.
        /// </summary>
        public static MachineHarvestedProductionType To
            (
            this StanForD2010.IMachineHarvestedProductionType x
            )
        {
            // Cases are tested newest first: V4p0, V3p4, V3p3, V3p0, then V2p1. The first matching
            // interface wins. Null, or any other implementation, drops through to default and
            // yields null.
            switch (x)
            {
                case V4p0.IMachineHarvestedProductionType v4p0: return v4p0.To();
                case V3p4.IMachineHarvestedProductionType v3p4: return v3p4.To();
                case V3p3.IMachineHarvestedProductionType v3p3: return v3p3.To();
                case V3p0.IMachineHarvestedProductionType v3p0: return v3p0.To();
                case IMachineHarvestedProductionType v2p1: return v2p1.To();
                default: return null;
            }
        }

        public static MachineHarvestedProductionType To
            (
            this IMachineHarvestedProductionType x
            )
        {
            // A default machine returns null, so none of its definitions or stems are converted.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Plain values such as keys, owner ID, application version, base manufacturer and
            // registration number are copied. The rest go through nested To calls. The user ID
            // uses To(false), while owner and logging contractor use To(true). The definition
            // lists and stems are converted as whole arrays.
            return new MachineHarvestedProductionType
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
                UserDefinedData = x.UserDefinedData.To()
                };
        }

        public static MachineHarvestedProductionType To
            (
            this V3p0.IMachineHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 machine overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // The mapping reads field for field the same as the V2p1 overload, with every property
            // read through the V3p0 interface. A change to one machine mapping may need the same
            // change in the V3p3 and V3p4 overloads too.
            return new MachineHarvestedProductionType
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
                UserDefinedData = x.UserDefinedData.To()
                };
        }

        public static MachineHarvestedProductionType To
            (
            this V3p3.IMachineHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 machine overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Same field mapping as the V2p1 and V3p0 machine overloads, read through the V3p3
            // interface.
            return new MachineHarvestedProductionType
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
                UserDefinedData = x.UserDefinedData.To()
                };
        }

        public static MachineHarvestedProductionType To
            (
            this V3p4.IMachineHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 machine overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Same field mapping as the V2p1, V3p0 and V3p3 machine overloads, read through the
            // V3p4 interface.
            return new MachineHarvestedProductionType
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
                UserDefinedData = x.UserDefinedData.To()
                };
        }

        public static MachineHarvestedProductionType To
            (
            this V4p0.IMachineHarvestedProductionType x
            )
        {
            // Same default guard as the other machine overloads.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // This mapping differs from the older versions in three places. The user ID uses
            // To<UserIDType>(). The V2p1 head fields are filled from MachineAttachmentManufacturer
            // and MachineAttachmentModel. DiameterSectionDefinition is derived from
            // ObjectDefinition with ToDiameterSectionDefinitionMachineType, and that result is
            // converted again with To. ObjectDefinition itself is converted separately as well.
            return new MachineHarvestedProductionType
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
                DiameterSectionDefinition =
                    x.ObjectDefinition.ToDiameterSectionDefinitionMachineType().To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Stem = x.Stem.To(),
                UserDefinedData = x.UserDefinedData.To()
                };
        }

        /// <summary>
        /// The lambda binds to the base-interface machine dispatcher, so each element may be any of
        /// the five supported versions.
        /// </summary>
        public static MachineHarvestedProductionType[] To
            (
            this StanForD2010.IMachineHarvestedProductionType[] xs
            ) => StanForD2010.Transform.To<StanForD2010.IMachineHarvestedProductionType,
                MachineHarvestedProductionType>(xs,
                x => x.To());

        /// <summary>
        /// Dispatches product definitions: V4p0 is tested before V2p1, and anything else or null
        /// gives null.
        /// </summary>
        public static ProductDefinitionMachineMachineHarvestedProductionType To
            (
            this StanForD2010.IProductDefinitionMachineHarvestedProductionType x
            )
        {
            switch (x)
            {
                case V4p0.IProductDefinitionMachineHarvestedProductionType v4p0: return v4p0.To();
                case IProductDefinitionMachineHarvestedProductionType v2p1: return v2p1.To();
                default: return null;
            }
        }

        public static ProductDefinitionMachineMachineHarvestedProductionType To
            (
            this IProductDefinitionMachineHarvestedProductionType x
            )
        {
            // Default product definitions become null.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Item goes through the object-returning item dispatcher, so its runtime type is
            // either the classified result or whatever the unclassified conversion returns.
            return new ProductDefinitionMachineMachineHarvestedProductionType
                {
                ProductKey = x.ProductKey,
                Item = x.Item.To()
                };
        }

        public static ProductDefinitionMachineMachineHarvestedProductionType To
            (
            this V4p0.IProductDefinitionMachineHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 product-definition overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // ProductKey goes through ToStr to reach the V2p1 key form, and Item is dispatched as
            // in the V2p1 overload.
            return new ProductDefinitionMachineMachineHarvestedProductionType
                {
                ProductKey = x.ProductKey.ToStr(),
                Item = x.Item.To()
                };
        }

        /// <summary>
        /// Each element goes through the base-interface product-definition dispatcher.
        /// </summary>
        public static ProductDefinitionMachineMachineHarvestedProductionType[] To
            (
            this StanForD2010.IProductDefinitionMachineHarvestedProductionType[] xs
            ) => StanForD2010.Transform.To<StanForD2010.IProductDefinitionMachineHarvestedProductionType,
                ProductDefinitionMachineMachineHarvestedProductionType>(xs,
                x => x.To());

        /// <summary>
        /// Returns object because a product item can hold either a classified or an unclassified
        /// definition, and the two results share no type here. A caller has to test the runtime
        /// type of the result.
        /// </summary>
        public static object To
            (
            this StanForD2010.IProductDefinitionMachineHarvestedProductionItemType x
            )
        {
            // Classified is tested before unclassified. Null, or an item of neither kind, returns
            // null.
            switch (x)
            {
                case StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType classified:
                    return classified.To();
                case StanForD2010.IUnclassifiedProductDefinitionMachineType unclassified:
                    return unclassified.To();
                default: return null;
            }
        }

        /// <summary>
        /// Picks the classified-product conversion by version. Only the V2p1 and V3p0 overloads
        /// appear below.
        /// </summary>
        public static object To
            (
            this StanForD2010.IClassifiedProductDefinitionMachineHarvestedProductionType x
            )
        {
            // Cases run newest first (V4p0, V3p1, V3p0, V2p1), so an object implementing several
            // of these interfaces uses the earliest listed one.
            switch (x)
            {
                case V4p0.IClassifiedProductDefinitionMachineHarvestedProductionType v4p0:
                    return v4p0.To();
                case V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType v3p1:
                    return v3p1.To();
                case V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType v3p0:
                    return v3p0.To();
                case IClassifiedProductDefinitionMachineHarvestedProductionType v2p1:
                    return v2p1.To();
                default: return null;
            }
        }

        public static object To
            (
            this IClassifiedProductDefinitionMachineHarvestedProductionType x
            )
        {
            // Default classified products become null rather than an empty definition.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Nested definitions, matrices, condition, buyer, organisation, destination and dates
            // go through their To overloads. The buyer and product user ID use To(false). Plain
            // text and numeric fields are copied, and ProductCreationDate keeps its Specified
            // flag.
            return new ClassifiedProductDefinitionMachineHarvestedProductionType
                {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID.To(false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo,
                ProductVersion = x.ProductVersion,
                ProductPresentationOrder = x.ProductPresentationOrder
                };
        }

        public static object To
            (
            this V3p0.IClassifiedProductDefinitionMachineHarvestedProductionType x
            )
        {
            // Same default guard as the V2p1 classified-product overload.
            if (StanForD2010.Transform.IsDefault(x)) return null;
            // Same mapping as the V2p1 classified overload except for ProductInfo and
            // ProductVersion. In V3p0 these are objects carrying a Value, and the null-conditional
            // read gives null when the object is absent instead of throwing.
            return new ClassifiedProductDefinitionMachineHarvestedProductionType
                {
                ProductName = x.ProductName,
                ModificationDate = x.ModificationDate.To(),
                ProductBuyer = x.ProductBuyer.To(false),
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ProductDestination = x.ProductDestination.To(),
                ProductGroupName = x.ProductGroupName,
                StemTypeCode = x.StemTypeCode,
                Extension = x.Extension.To(),
                DiameterDefinition = x.DiameterDefinition.To(),
                LengthDefinition = x.LengthDefinition.To(),
                PriceDefinition = x.PriceDefinition.To(),
                ProductCreationDate = x.ProductCreationDate,
                ProductCreationDateSpecified = x.ProductCreationDateSpecified,
                ManualFreeBuck = x.ManualFreeBuck,
                TopLogFreeBuck = x.TopLogFreeBuck,
                ProductCondition = x.ProductCondition.To(),
                CuttingWindowDefinition = x.CuttingWindowDefinition.To(),
                PermittedGradesDefinition = x.PermittedGradesDefinition.To(),
                LengthDistributionDefinition = x.LengthDistributionDefinition.To(),
                LimitationDefinition = x.LimitationDefinition.To(),
                ProductMatrixes = x.ProductMatrixes.To(),
                LongLogButtHeight = x.LongLogButtHeight,
                ProductUserID = x.ProductUserID.To(false),
                SpeciesGroupKey = x.SpeciesGroupKey,
                ProductInfo = x.ProductInfo?.Value,
                ProductVersion = x.ProductVersion?.Value,
                ProductPresentationOrder = x.ProductPresentationOrder
                };
        }
    }
}
