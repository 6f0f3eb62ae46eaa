/*
 * Converts schema objects from older versions (V2p1, V3p0, V3p3, V3p4) and from V4p0 into their
 * V4p1 counterparts through overloaded To extension methods. Entry overloads that take a
 * version-neutral interface switch on the runtime type and forward to a version-specific overload;
 * each of those returns null for an input that IsDefault reports as default, and otherwise copies
 * fields one by one, converting nested values through further To calls. Where older versions keep
 * diameter sections as a flat array on the instruction, the array is wrapped first and then handed
 * down to the object definition. Combined machine work time records are split into individual
 * records numbered by a running key that callers pass along.
 */
using System;
using System.Collections.Generic;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        /// <summary>
        /// For V2p1 input, the user and species group IDs are wrapper objects, so their Value is
        /// unwrapped, and a missing ID gives null. The modification date is not taken from the
        /// input but stamped with the current local time, so converting the same input twice gives
        /// different dates.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V2p1.IDiameterSectionDefinitionObjectInstructionType x) =>
            !x.IsDefault() ? new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID?.Value,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID?.Value,
                DiameterSectionModificationDate = new ModificationDateType() { Value = DateTime.Now },
            } : null;


        /// <summary>
        /// V4p0 already uses the target's ID shapes, so IDs are copied directly, and the
        /// modification date is converted from the input rather than stamped with the current time.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType To(this V4p0.IDiameterSectionDefinitionObjectInstructionType x) =>
            !x.IsDefault() ? new DiameterSectionDefinitionObjectInstructionType()
            {
                DiameterSectionUserID = x.DiameterSectionUserID,
                DiameterSectionName = x.DiameterSectionName,
                MinimumDiameter = x.MinimumDiameter,
                MinimumLength = x.MinimumLength,
                DiameterSectionUsage = To(x.DiameterSectionUsage),
                DiameterSectionUsageSpecified = x.DiameterSectionUsageSpecified,
                SpeciesGroupUserID = x.SpeciesGroupUserID,
                DiameterSectionModificationDate = To(x.DiameterSectionModificationDate),
            } : null;

        /// <summary>
        /// Converts each element with the version-dispatching To overload through the shared array
        /// helper.
        /// </summary>
        public static DiameterSectionDefinitionObjectInstructionType[] To(this IDiameterSectionDefinitionObjectInstructionType[] xs) => xs.To(x => x.To());


        /// <summary>
        /// Builds the V4p1 wrapper for a flat array of diameter sections, which the V2p1 and V3p0
        /// instruction paths then attach to their object definition.
        /// </summary>
        public static DiameterSectionDefinitionsObjectInstructionType ToDiameterSectionDefinitions(this IDiameterSectionDefinitionObjectInstructionType[] xs)
        {
            // Each element goes through the version dispatch, so sections of any supported version
            // can be mixed in one array.
            var v = xs.To(x => x.To());
            // When the helper yields null, no wrapper is created, so an absent list stays absent
            // instead of becoming an empty container.
            return v == null ? null : new DiameterSectionDefinitionsObjectInstructionType()
            {
                DiameterSectionDefinition = v
            };
        }

        /// <summary>
        /// Converts an existing wrapper, keeping its modificationRestricted flag alongside the
        /// converted array.
        /// </summary>
        public static DiameterSectionDefinitionsObjectInstructionType To(this IDiameterSectionDefinitionsObjectInstructionType x) =>
            !x.IsDefault() ? new DiameterSectionDefinitionsObjectInstructionType()
            {
                DiameterSectionDefinition = x.DiameterSectionDefinition.To(),
                modificationRestricted = x.modificationRestricted,
            } : null;

        /// <summary>
        /// Cases are tried in order V4p0, V3p0, V2p1, and the first interface the object implements
        /// wins. Any other type, including null, gives null.
        /// </summary>
        public static ObjectInstructionType To(this IObjectInstructionType x)
        {
            switch (x)
            {
                case V4p0.IObjectInstructionType xx:
                    return To(xx);
                case V3p0.IObjectInstructionType xx:
                    return To(xx);
                case V2p1.IObjectInstructionType xx:
                    return To(xx);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 holds several object definitions, but only the first is converted, and the
        /// instruction's diameter sections are attached to it.
        /// </summary>
        public static ObjectInstructionType To(this V2p1.IObjectInstructionType x) => !x.IsDefault() ?
            new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = To(x.ObjectDefinition.First(), x.DiameterSectionDefinition.ToDiameterSectionDefinitions())
            } : null;

        /// <summary>
        /// The instruction-level diameter sections are wrapped and passed down, because the V4p1
        /// object definition carries them itself.
        /// </summary>
        public static ObjectInstructionType To(this V3p0.IObjectInstructionType x) => !x.IsDefault() ?
            new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(x.DiameterSectionDefinition.ToDiameterSectionDefinitions()),
            } : null;

        /// <summary>
        /// V4p0 object definitions already contain their diameter sections, so no extra argument is
        /// passed.
        /// </summary>
        public static ObjectInstructionType To(this V4p0.IObjectInstructionType x) => !x.IsDefault() ?
            new ObjectInstructionType()
            {
                ObjectInstructionHeader = x.ObjectInstructionHeader.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
            } : null;

        /// <summary>
        /// The diameterSections argument is used only for V3p0 and V2p1. A V4p0 definition takes
        /// its sections from its own data, and the argument is ignored.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections = null)
        {
            switch (x)
            {
                case V4p0.IObjectDefinitionObjectInstructionType xx:
                    return To(xx);
                case V3p0.IObjectDefinitionObjectInstructionType xx:
                    return To(xx, diameterSections);
                case V2p1.IObjectDefinitionObjectInstructionType xx:
                    return To(xx, diameterSections);
                default:
                    return null;
            }
        }

        /// <summary>
        /// IDs arrive as wrapper objects and are unwrapped with ?.Value. Product user IDs come as a
        /// plain array and are rebuilt into the V4p1 ProductUserIDsType. BarkReference and
        /// BorderPolygon are not set, so they keep their defaults.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V2p1.IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections) => !x.IsDefault() ?
            new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserID.ToProductUserIDsType(),
                DiameterSectionUserID = x.DiameterSectionUserID.To(y => y?.Value),
                DiameterSectionDefinitions = diameterSections
            } : null;

        /// <summary>
        /// Same field mapping as the V2p1 overload. The diameter sections come from the enclosing
        /// instruction through the argument.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V3p0.IObjectDefinitionObjectInstructionType x, DiameterSectionDefinitionsObjectInstructionType diameterSections) => !x.IsDefault() ?
            new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID?.Value,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject?.Value,
                AuditingOrganisation = x.AuditingOrganisation.To(),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserID.ToProductUserIDsType(),
                DiameterSectionUserID = x.DiameterSectionUserID.To(y => y?.Value),
                DiameterSectionDefinitions = diameterSections
            } : null;


        /// <summary>
        /// IDs and diameter section IDs are copied as they are. BarkReference, BorderPolygon and
        /// the nested diameter section definitions are converted as well.
        /// </summary>
        public static ObjectDefinitionObjectInstructionType To(this V4p0.IObjectDefinitionObjectInstructionType x) => !x.IsDefault() ?
            new ObjectDefinitionObjectInstructionType()
            {
                ObjectUserID = x.ObjectUserID,
                ObjectName = x.ObjectName,
                ObjectModificationDate = x.ObjectModificationDate.To(),
                ForestCertification = x.ForestCertification.To(),
                LoggingForm = x.LoggingForm.To(),
                ObjectArea = x.ObjectArea,
                ObjectAreaSpecified = x.ObjectAreaSpecified,
                LoggingOrganisation = x.LoggingOrganisation.To(),
                ForestOwner = x.ForestOwner.To(),
                ContractNumber = x.ContractNumber.To(),
                RealEstateIDObject = x.RealEstateIDObject,
                AuditingOrganisation = x.AuditingOrganisation.To(),
                Extension = x.Extension.To(),
                TextToMachine = x.TextToMachine,
                SubObject = x.SubObject.To(),
                ProductUserIDs = x.ProductUserIDs.To(),
                DiameterSectionUserID = x.DiameterSectionUserID,
                BarkReference = x.BarkReference.To(),
                BorderPolygon = x.BorderPolygon.To(),
                DiameterSectionDefinitions = x.DiameterSectionDefinitions.To(),
            } : null;

        /// <summary>
        /// Gives null when the ID object or its Value is null, so empty IDs do not turn into empty
        /// product entries.
        /// </summary>
        public static ProductUserIDType ToProductUserIDType(this IUserIDType x) => x != null && x.Value != null ? new ProductUserIDType
        {
            Value = x.Value,
        } : null;

        /// <summary>
        /// Unlike ToDiameterSectionDefinitions, this always constructs the wrapper, even when the
        /// helper yields no array. Only its ProductUserID member then reflects the absence.
        /// </summary>
        public static ProductUserIDsType ToProductUserIDsType(this IUserIDType[] xs) =>
            new ProductUserIDsType() { ProductUserID = xs.To(x => x.ToProductUserIDType()) };

        /// <summary>
        /// Copies the textToMachine attribute together with the value.
        /// </summary>
        public static ProductUserIDType To(this IProductUserIDType x) => !x.IsDefault() ? new ProductUserIDType()
        {
            textToMachine = x.textToMachine,
            Value = x.Value,
        } : null;

        public static ProductUserIDType[] To(this IProductUserIDType[] xs) => xs.To(x => x.To());

        /// <summary>
        /// Keeps modificationRestricted from the source wrapper.
        /// </summary>
        public static ProductUserIDsType To(this IProductUserIDsType x) => !x.IsDefault() ? new ProductUserIDsType()
        {
            ProductUserID = x.ProductUserID.To(),
            modificationRestricted = x.modificationRestricted
        } : null;

        /// <summary>
        /// Only V4p0 repair reasons are recognised; any other version or null gives null.
        /// </summary>
        public static AttachmentRepairReasonType To(this IAttachmentRepairReasonType x)
        {
            switch (x)
            {
                case V4p0.IAttachmentRepairReasonType xx:
                    return To(xx);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Item holds exactly one of three codes, so Match converts whichever alternative is
        /// present: electrical, hydraulics or mechanical. The result is typed as object to fit the
        /// Item field.
        /// </summary>
        public static AttachmentRepairReasonType To(this V4p0.IAttachmentRepairReasonType x) => !x.IsDefault() ?
            new AttachmentRepairReasonType()
            {
                Item = x.Item.Match<object>(e => To(e), h => To(h), m => To(m))
            } : null;

        /// <summary>
        /// Each code keeps its name attribute and its value; the hydraulics and mechanical
        /// overloads below follow the same pattern.
        /// </summary>
        public static AttachmentRepairReasonTypeElectricalCode To(this V4p0.IAttachmentRepairReasonTypeElectricalCode x) => !x.IsDefault() ? new AttachmentRepairReasonTypeElectricalCode()
        {
            electricalName = x.electricalName,
            Value = x.Value
        } : null;

        public static AttachmentRepairReasonTypeHydraulicsCode To(this V4p0.IAttachmentRepairReasonTypeHydraulicsCode x) => !x.IsDefault() ? new AttachmentRepairReasonTypeHydraulicsCode()
        {
            hydraulicsName = x.hydraulicsName,
            Value = x.Value
        } : null;

        public static AttachmentRepairReasonTypeMechanicalCode To(this V4p0.IAttachmentRepairReasonTypeMechanicalCode x) => !x.IsDefault() ? new AttachmentRepairReasonTypeMechanicalCode()
        {
            mechanicalName = x.mechanicalName,
            Value = x.Value
        } : null;

        /// <summary>
        /// Non-default entries are copied through the CodeListDefinitionType constructor, and
        /// default entries become null elements.
        /// </summary>
        public static CodeListDefinitionType[] To(this ICodeListDefinitionType[] xs) => xs.To(x => x.IsDefault() ? null : new CodeListDefinitionType(x));

        /// <summary>
        /// Both supported versions are handed to matching constructors of the target type.
        /// Unrecognised types give null.
        /// </summary>
        public static DataTableGroupOperationalMonitoringType To(this IDataTableGroupOperationalMonitoringType x)
        {
            switch (x)
            {
                case V2p1.IDataTableGroupOperationalMonitoringType xx:
                    return new DataTableGroupOperationalMonitoringType(xx);
                case V4p0.IDataTableGroupOperationalMonitoringType xx:
                    return new DataTableGroupOperationalMonitoringType(xx);
                default:
                    return null;
            }
        }


        public static DataTableGroupOperationalMonitoringType[] To(this IDataTableGroupOperationalMonitoringType[] xs) =>
            xs.To(x => x.To());

        /// <summary>
        /// Volume, item counts and delivery estimation are converted through their own To
        /// overloads. The green mass value travels with its Specified flag.
        /// </summary>
        public static ForwarderDataType To(this IForwarderDataType x) => !x.IsDefault() ? new ForwarderDataType()
        {
            ForwardedGreenMass = x.ForwardedGreenMass,
            ForwardedGreenMassSpecified = x.ForwardedGreenMassSpecified,
            TotalForwardedVolume = x.TotalForwardedVolume.To(),
            NumberOfLoads = x.NumberOfLoads,
            LoadNumberOfItems = x.LoadNumberOfItems.To(),
            DeliveryDefinitionEstimation = x.DeliveryDefinitionEstimation.To()
        } : null;

        /// <summary>
        /// The default check runs before the switch, so default input gives null whatever its
        /// version. V4p0 is tried before V2p1.
        /// </summary>
        public static HarvesterDataType To(this IHarvesterDataType x)
        {
            if (x.IsDefault())
                return null;
            switch (x)
            {
                case V4p0.IHarvesterDataType xx:
                    return To(xx);
                case V2p1.IHarvesterDataType xx:
                    return To(xx);
                default:
                    return null;
            }
        }

        /// <summary>
        /// V2p1 keeps the species group key as text, while V4p1 uses an unsigned number. The
        /// Specified flag is true only when the text parses as a ulong: "12" gives true, while
        /// "A12" or null gives false.
        /// </summary>
        public static HarvesterDataType To(this V2p1.IHarvesterDataType x) => !x.IsDefault() ? new HarvesterDataType()
        {
            TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
            NumberOfHarvestedStems = x.NumberOfHarvestedStems,
            ProcessingCategory = x.ProcessingCategory.To(),
            SpeciesGroupKey = x.SpeciesGroupKey.To<ulong>(),
            SpeciesGroupKeySpecified = ulong.TryParse(x.SpeciesGroupKey, out var pk)
        } : null;

        /// <summary>
        /// The key is already numeric in V4p0, so it and its Specified flag are copied.
        /// </summary>
        public static HarvesterDataType To(this V4p0.IHarvesterDataType x) => !x.IsDefault() ? new HarvesterDataType()
        {
            TotalVolumeOfHarvestedLogs = x.TotalVolumeOfHarvestedLogs.To(),
            NumberOfHarvestedStems = x.NumberOfHarvestedStems,
            ProcessingCategory = x.ProcessingCategory.To(),
            SpeciesGroupKey = x.SpeciesGroupKey,
            SpeciesGroupKeySpecified = x.SpeciesGroupKeySpecified
        } : null;

        /// <summary>
        /// Splits one combined record into individual records: first one for the combined record
        /// itself, then one per non-null down time, run time and unutilized time entry, in that
        /// order. Keys are pre-incremented, so the first record gets key + 1. With key 5, two down
        /// times and one run time, the keys are 6, 7, 8 and 9, and newKey is 9.
        /// </summary>
        public static List<IndividualMachineWorkTimeType> To(this ICombinedMachineWorkTimeType x, ulong key, out ulong newKey)
        {
            var v = new List<IndividualMachineWorkTimeType>()
            {
                new IndividualMachineWorkTimeType(x, ++key)
            };

            // Each of the three lists may be missing, and null entries inside them are skipped
            // without using a key.
            if (x.CombinedMachineDownTime != null)
                foreach (var y in x.CombinedMachineDownTime)
                {
                    if (y == null)
                        continue;
                    var i = new IndividualMachineWorkTimeType(x, ++key, y);
                    v.Add(i);
                }
            if (x.CombinedMachineRunTime != null)
                foreach (var y in x.CombinedMachineRunTime)
                {
                    if (y == null)
                        continue;
                    var i = new IndividualMachineWorkTimeType(x, ++key, y);
                    v.Add(i);
                }
            if (x.CombinedUnutilizedTime != null)
                foreach (var y in x.CombinedUnutilizedTime)
                {
                    if (y == null)
                        continue;
                    var i = new IndividualMachineWorkTimeType(x, ++key, y);
                    v.Add(i);
                }

            // Returns the last key used, so the caller's next record starts right after it and
            // keys stay unique across the whole array.
            newKey = key;
            return v;
        }


        /// <summary>
        /// Turns a mixed array of combined and individual records into one flat array with keys
        /// numbered from 1. Null or empty input gives null. For example, [combined with one down
        /// time, individual] gives keys 1 and 2 for the combined record's parts and key 3 for the
        /// individual record.
        /// </summary>
        public static IndividualMachineWorkTimeType[] To(this OneOf<V2p1.ICombinedMachineWorkTimeType, IIndividualMachineWorkTimeType>[] xs)
        {
            if (xs.IsNullOrEmpty())
                return null;
            var vs = new List<IndividualMachineWorkTimeType>(xs.Length);
            ulong key = 0;

            foreach (var x in xs)
            {
                ulong k;
                // The switch tests the version-neutral combined interface. An element matching
                // neither case adds nothing and uses no key.
                switch (x.Value)
                {
                    case ICombinedMachineWorkTimeType y:
                        vs.AddRange(y.To(key, out k));
                        key = k;
                        break;
                    case IIndividualMachineWorkTimeType y:
                        // Each individual record uses one key, even when its conversion ignores
                        // the key.
                        vs.Add(y.To(++key));
                        break;
                }
            }
            return vs.ToArray();
        }

        /// <summary>
        /// Tries V2p1 before V3p3. Other types give null.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this ICombinedUnutilizedTimeType x)
        {
            switch (x)
            {
                case V2p1.ICombinedUnutilizedTimeType xx:
                    return To(xx);
                case V3p3.ICombinedUnutilizedTimeType xx:
                    return To(xx);
                default:
                    return null;
            }
        }


        /// <summary>
        /// The category name is fixed to "UnutilizedTimeCategory". The value is the name
        /// EnumHelper.GetName gives for the source category.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this V2p1.ICombinedUnutilizedTimeType x) => !x.IsDefault() ? new IndividualUnutilizedTimeCategoryType()
        {
            individualUnutilizedTimeCategoryName = "UnutilizedTimeCategory",
            Value = EnumHelper.GetName<IUnutilizedTimeCategoryType>(x.UnutilizedTimeCategory)
        } : null;


        public static IndividualUnutilizedTimeCategoryType To(this V3p3.ICombinedUnutilizedTimeType x) => !x.IsDefault() ? new IndividualUnutilizedTimeCategoryType()
        {
            individualUnutilizedTimeCategoryName = "UnutilizedTimeCategory",
            Value = EnumHelper.GetName<IUnutilizedTimeCategoryType>(x.UnutilizedTimeCategory)
        } : null;


        /// <summary>
        /// V4p0 records are built without the key. V3p3 and V2p1 records receive the key passed in.
        /// </summary>
        public static IndividualMachineWorkTimeType To(this IIndividualMachineWorkTimeType x, ulong key)
        {
            if (x.IsDefault())
                return null;
            switch (x)
            {
                case V4p0.IIndividualMachineWorkTimeType xx:
                    return new IndividualMachineWorkTimeType(xx);
                case V3p3.IIndividualMachineWorkTimeType xx:
                    return new IndividualMachineWorkTimeType(xx, key);
                case V2p1.IIndividualMachineWorkTimeType xx:
                    return new IndividualMachineWorkTimeType(xx, key);
                default:
                    return null;
            }
        }

        public static IndividualMachineWorkTimeType[] To(this IIndividualMachineWorkTimeType[] xs) =>
            xs.To<IIndividualMachineWorkTimeType, IndividualMachineWorkTimeType>(To);

        /// <summary>
        /// Match calls the To overload for whichever alternative the union holds, and the result is
        /// typed as object. The next overload differs only in its third alternative.
        /// </summary>
        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IUnutilizedTimeCategoryType> x) => x.Match<object>(
                            y => y.To(),
                            y => y.To(),
                            y => y.To());


        public static object To(this OneOf<IMachineDownTimeType, IMachineRunTimeCategoryType, IIndividualUnutilizedTimeCategoryType> x) => x.Match<object>(
                            y => y.To(),
                            y => y.To(),
                            y => y.To());

        /// <summary>
        /// Unlike most converters here, default input gives
        /// IndividualUnutilizedTimeCategoryType.GetDefault() rather than null. No category name is
        /// set, only the enum name as value.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this IUnutilizedTimeCategoryType x) => !x.IsDefault() ?
            new IndividualUnutilizedTimeCategoryType()
            {
                Value = EnumHelper.GetName<IUnutilizedTimeCategoryType>(x),
            } :
            IndividualUnutilizedTimeCategoryType.GetDefault();

        /// <summary>
        /// Copies name and value. Default input also falls back to GetDefault() instead of null.
        /// </summary>
        public static IndividualUnutilizedTimeCategoryType To(this IIndividualUnutilizedTimeCategoryType x) => !x.IsDefault() ?
            new IndividualUnutilizedTimeCategoryType()
            {
                individualUnutilizedTimeCategoryName = x.individualUnutilizedTimeCategoryName,
                Value = x.Value,
            } :
            IndividualUnutilizedTimeCategoryType.GetDefault();

        /// <summary>
        /// V3p4 is tried before V2p1. Any other type gives null.
        /// </summary>
        public static MachineDownTimeType To(this IMachineDownTimeType x)
        {
            switch (x)
            {
                case V3p4.IMachineDownTimeType xx:
                    return To(xx);
                case V2p1.IMachineDownTimeType xx:
                    return To(xx);
                default:
                    return null;
            }
        }
    }
}
