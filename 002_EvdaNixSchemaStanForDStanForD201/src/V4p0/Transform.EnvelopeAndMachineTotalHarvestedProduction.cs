/*
 * Converts StanForD 2010 envelope, message, attachment, transmission, stem-code and
 * machine-total-harvested-production objects, read through interfaces of the V2p1, V3p0, V3p3,
 * V3p4 schemas or of this version, into the concrete V4p0 classes. Most single-object overloads
 * return null when IsDefault reports the input as default; otherwise they build a new instance and
 * convert nested members through further To overloads, so one call on an envelope or machine total
 * walks the whole tree. Array overloads hand each element to the single-item overload through the
 * generic xs.To(selector) helper. Dispatcher overloads pick the version-specific converter with
 * type patterns, and the first matching case wins, so case order decides the result for an object
 * implementing several interfaces.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    public static partial class Transform
    {
        /// <summary>
        /// Only the group enum needs its own conversion; stemCodeInfo and Value are assigned
        /// unchanged.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType To(this IStemCodeSpeciesGroupDefinitionType x)
        {
            return !x.IsDefault() ? new StemCodeSpeciesGroupDefinitionType
            {
                stemCodeGroup = x.stemCodeGroup.To(),
                stemCodeInfo = x.stemCodeInfo,
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Each element goes through the single-item overload above, so default elements are passed
        /// to that helper as null results.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType[] To(this IStemCodeSpeciesGroupDefinitionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Builds a species group definition from a bare stem code; the caller supplies the number,
        /// which is written as a decimal string (3 becomes "3"), and the group is always set to
        /// Other.
        /// </summary>
        public static StemCodeSpeciesGroupDefinitionType To(this IStemCodeType x, int stemCodeInfo)
        {
            return !x.IsDefault() ? new StemCodeSpeciesGroupDefinitionType
            {
                // string stemCodeInfo
                stemCodeInfo = stemCodeInfo.ToString(),

                // StemCodeGroupType stemCodeGroup
                stemCodeGroup = StemCodeGroupType.Other,

                // string Value
                Value = x.Value,
            } : null;
        }

        /// <summary>
        /// Returns null for a null or empty array, and also when no entry survives conversion, so
        /// callers never receive a StemCodesType with an empty StemCode array.
        /// </summary>
        public static StemCodesType To(this IStemCodeType[] xs)
        {
            if (xs == null || xs.Length == 0) return null;
            else
            {
                // Sized for the case where every entry is kept; unused tail slots are trimmed
                // further down.
                StemCodeSpeciesGroupDefinitionType[] ies = new StemCodeSpeciesGroupDefinitionType[xs.Length];

                // j counts filled slots in ies and is also the next write position, keeping kept
                // entries packed at the front.
                var j = 0;
                // Becomes true if any non-default input entry is marked modificationRestricted;
                // the container carries one flag for the whole set.
                bool restricted = false;

                for (var i = 0; i < xs.Length; ++i)
                {
                    // Default entries are skipped but still use up an index i, so numbers stay
                    // tied to input positions: for [A, default, C], A gets "1" and C gets "3".
                    if (xs[i].IsDefault()) { }
                    else
                    {
                        // i + 1 gives one-based numbering taken from the entry's position in the
                        // input array.
                        var scgd = xs[i].To(i + 1);

                        // Combined before the result is checked, so an entry whose converted form
                        // is default still contributes its flag.
                        restricted |= xs[i].modificationRestricted;

                        // Only non-default results are stored, at position j, which then advances.
                        if (!scgd.IsDefault())
                            ies[j++] = scgd;
                    }
                }

                // When all entries were kept, the array is already full and is used without
                // copying.
                if (j == 0) return null;
                else if (j == xs.Length)
                    return new StemCodesType
                    {
                        StemCode = ies,
                        modificationRestricted = restricted
                    };
                else
                {
                    // Shrinks ies to the kept count, dropping the unused null slots; three inputs
                    // with two kept gives a length of 2.
                    Array.Resize(ref ies, j);
                    return new StemCodesType
                    {
                        StemCode = ies,
                        modificationRestricted = restricted,
                    };
                }
            }
        }

        /// <summary>
        /// The nested stem codes are converted through the matching array overload and the
        /// restriction flag is copied as is.
        /// </summary>
        public static StemCodesType To(this IStemCodesType x)
        {
            return !x.IsDefault() ? new StemCodesType
            {
                modificationRestricted = x.modificationRestricted,
                StemCode = x.StemCode.To(),
            } : null;
        }

        /// <summary>
        /// The V3p0 interface is tested before V2p1; anything matching neither yields null.
        /// </summary>
        public static AttachmentType To(this IAttachmentType x)
        {
            switch (x)
            {
                case V3p0.IAttachmentType y: return y.To();
                case V2p1.IAttachmentType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// Item and Signature go through their own overloads; the names are copied unchanged.
        /// </summary>
        public static AttachmentType To(this V2p1.IAttachmentType x)
        {
            return !x.IsDefault() ? new AttachmentType
            {
                Item = x.Item.To(),
                AttachmentName = x.AttachmentName,
                SchemaName = x.SchemaName,
                Signature = x.Signature.To(),
            } : null;
        }

        /// <summary>
        /// Same field mapping as the V2p1 converter, but bound to the V3p0 interface so the
        /// matching nested overloads are chosen.
        /// </summary>
        public static AttachmentType To(this V3p0.IAttachmentType x)
        {
            return !x.IsDefault() ? new AttachmentType
            {
                Item = x.Item.To(),
                AttachmentName = x.AttachmentName,
                SchemaName = x.SchemaName,
                Signature = x.Signature.To(),
            } : null;
        }

        public static AttachmentType[] To(this IAttachmentType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// The category enum is converted; the software string is copied.
        /// </summary>
        public static CompressionType To(this ICompressionType x)
        {
            return !x.IsDefault() ? new CompressionType
            {
                CompressionCategory = x.CompressionCategory.To(),
                CompressionSoftware = x.CompressionSoftware,
            } : null;
        }

        /// <summary>
        /// Returns object because the item is either an embedded document or an external document
        /// reference; other item types give null.
        /// </summary>
        public static object To(this StanForD2010.IMessageItemType x)
        {
            switch (x)
            {
                case IEmbeddedType y: return y.To();
                case IExternalDocumentType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// Value is examined for a StanForD 2010 file, with the base64 flag set when the encoding
        /// is Base64; if found, MessageDocumentType.Transform rewrites it for this version,
        /// otherwise the text is kept unchanged.
        /// </summary>
        public static object To(this StanForD2010.IEmbeddedType x)
        {
            return !x.IsDefault() ? new EmbeddedType
            {
                encodingMethod = x.encodingMethod.To(),
                Value =
                    Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ?
                        MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) :
                        x.Value,
            } : null;
        }

        /// <summary>
        /// Unlike the other dispatchers, V2p1 is tested before V3p0 here.
        /// </summary>
        public static object To(this IExternalDocumentType x)
        {
            switch (x)
            {
                case V2p1.IExternalDocumentType y: return y.To();
                case V3p0.IExternalDocumentType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 external documents carry only a location, so Compression stays unset.
        /// </summary>
        public static object To(this V2p1.IExternalDocumentType x)
        {
            return !x.IsDefault() ? new ExternalDocumentType
            {
                DocumentLocation = x.DocumentLocation,
            } : null;
        }

        /// <summary>
        /// V3p0 adds compression data, converted through the compression overload above.
        /// </summary>
        public static object To(this V3p0.IExternalDocumentType x)
        {
            return !x.IsDefault() ? new ExternalDocumentType
            {
                DocumentLocation = x.DocumentLocation,
                Compression = x.Compression.To(),
            } : null;
        }

        /// <summary>
        /// V3p0 is tried before V2p1; both converters map the same fields.
        /// </summary>
        public static MessageType To(this IMessageType x)
        {
            switch (x)
            {
                case V3p0.IMessageType y: return y.To();
                case V2p1.IMessageType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// The document item goes through the message item dispatcher pattern, and Signature
        /// through the signature array overload.
        /// </summary>
        public static MessageType To(this V2p1.IMessageType x)
        {
            return !x.IsDefault() ? new MessageType
            {
                Item = x.Item.To(),
                DocumentName = x.DocumentName,
                SchemaName = x.SchemaName,
                Signature = x.Signature.To(),
            } : null;
        }

        public static MessageType To(this V3p0.IMessageType x)
        {
            return !x.IsDefault() ? new MessageType
            {
                Item = x.Item.To(),
                DocumentName = x.DocumentName,
                SchemaName = x.SchemaName,
                Signature = x.Signature.To(),
            } : null;
        }

        /// <summary>
        /// Any is assigned directly; only the category is converted.
        /// </summary>
        public static SignatureType To(this ISignatureType x)
        {
            return !x.IsDefault() ? new SignatureType
            {
                Any = x.Any,
                signatureCategory = x.signatureCategory.To(),
            } : null;
        }

        public static SignatureType[] To(this ISignatureType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Header, message and extension are each converted by their own overloads, so a default
        /// sub-part becomes null without dropping the envelope.
        /// </summary>
        public static StanForD2010EnvelopeType To(this IStanForD2010EnvelopeType x)
        {
            return !x.IsDefault() ? new StanForD2010EnvelopeType
            {
                StanForD2010EnvelopeHeader = x.StanForD2010EnvelopeHeader.To(),
                StanForD2010Message = x.StanForD2010Message.To(),
                Extension = x.Extension.To(),
            } : null;
        }

        /// <summary>
        /// Receiver and sender conversions are called with false, while the machine total
        /// converters pass true for MachineOwner and LoggingContractor.
        /// </summary>
        public static StanForD2010EnvelopeHeaderType To(this IStanForD2010EnvelopeHeaderType x)
        {
            return !x.IsDefault() ? new StanForD2010EnvelopeHeaderType
            {
                TransmissionInfo = x.TransmissionInfo.To(),
                BusinessReceiver = x.BusinessReceiver.To(false),
                BusinessSender = x.BusinessSender.To(false),
            } : null;
        }

        /// <summary>
        /// Has no IsDefault check and reads members right away, so the argument must not be null; a
        /// default message still yields an instance.
        /// </summary>
        public static StanForD2010MessageType To(this IStanForD2010MessageType xs)
        {
            return new StanForD2010MessageType
            {
                MessageDocument = xs.MessageDocument.To(),
                MessageAttachment = xs.MessageAttachment.To(),
                messageCategory = xs.messageCategory.To()
            };
        }

        public static StanForD2010MessageType[] To(this IStanForD2010MessageType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// The current-version interface is tried first, then V2p1; other implementations give
        /// null.
        /// </summary>
        public static TransmissionInfoType To(this EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType x)
        {
            switch (x)
            {
                case ITransmissionInfoType y: return y.To();
                case V2p1.ITransmissionInfoType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// No default check; a missing V2p1 TransmissionID becomes null through the
        /// null-conditional, while the other fields are copied.
        /// </summary>
        public static TransmissionInfoType To(this V2p1.ITransmissionInfoType x)
        {
            return new TransmissionInfoType
            {
                TransmissionID = x.TransmissionID?.Value,
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver,
            };
        }

        /// <summary>
        /// All four fields are copied unchanged, as the current interface already uses the target
        /// shapes.
        /// </summary>
        public static TransmissionInfoType To(this ITransmissionInfoType x)
        {
            return new TransmissionInfoType
            {
                TransmissionID = x.TransmissionID,
                TransmissionTime = x.TransmissionTime,
                TransmissionSender = x.TransmissionSender,
                TransmissionReceiver = x.TransmissionReceiver,
            };
        }

        public static TransmissionInfoType[] To(this EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Current-version groups are matched before V2p1 ones.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case IDataTableGroupTotalHarvestedProductionType y: return y.To();
                case V2p1.IDataTableGroupTotalHarvestedProductionType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// The V2p1 object key is converted to ulong with To&lt;ulong&gt;; table data goes through
        /// its own overload.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this V2p1.IDataTableGroupTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new DataTableGroupTotalHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey.To<ulong>(),
            } : null;
        }

        /// <summary>
        /// ObjectKey already has the target shape here and is copied directly.
        /// </summary>
        public static DataTableGroupTotalHarvestedProductionType To(this IDataTableGroupTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new DataTableGroupTotalHarvestedProductionType
            {
                DataTable = x.DataTable.To(),
                tableGroupID = x.tableGroupID,
                tableGroupName = x.tableGroupName,
                ObjectKey = x.ObjectKey,
            } : null;
        }

        public static DataTableGroupTotalHarvestedProductionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Cases run from the current version back to V2p1; only the V2p1 path needs
        /// modificationDate, which the other versions ignore.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType x, StanForD2010.IModificationDateType modificationDate)
        {
            switch (x)
            {
                case IMachineTotalHarvestedProductionType y: return y.To();
                case V3p4.IMachineTotalHarvestedProductionType y: return y.To();
                case V3p3.IMachineTotalHarvestedProductionType y: return y.To();
                case V3p0.IMachineTotalHarvestedProductionType y: return y.To();
                case V2p1.IMachineTotalHarvestedProductionType y: return y.To(modificationDate);
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 head manufacturer and model fill the attachment fields; BaseMachineManufacturerID
        /// stays unset, and modificationDate is handed to the object definition conversion.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V2p1.IMachineTotalHarvestedProductionType x, StanForD2010.IModificationDateType modificationDate)
        {
            return !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                //BaseMachineManufacturerID not in 2p1,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(modificationDate),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : null;
        }

        /// <summary>
        /// Unlike V3p3 and V3p4, V3p0 fills BaseMachineManufacturerID; head fields again map to
        /// attachment fields.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p0.IMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : null;
        }

        /// <summary>
        /// BaseMachineManufacturerID is not assigned here and keeps its default in the result.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p3.IMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : null;
        }

        /// <summary>
        /// Same mapping as the V3p3 converter; BaseMachineManufacturerID is left unassigned.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this V3p4.IMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID?.Value,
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
                MachineAttachmentManufacturer = x.MachineHeadManufacturer,
                MachineAttachmentModel = x.MachineHeadModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : null;
        }

        /// <summary>
        /// The current interface already uses the attachment field names and a plain MachineUserID,
        /// so these are copied without unwrapping.
        /// </summary>
        public static MachineTotalHarvestedProductionType To(this IMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new MachineTotalHarvestedProductionType
            {
                MachineKey = x.MachineKey,
                MachineUserID = x.MachineUserID,
                MachineOwnerID = x.MachineOwnerID,
                MachineApplicationVersion = x.MachineApplicationVersion,
                MachineBaseManufacturer = x.MachineBaseManufacturer,
                MachineBaseModel = x.MachineBaseModel.To(),
                BaseMachineManufacturerID = x.BaseMachineManufacturerID,
                RegistrationNumber = x.RegistrationNumber,
                MachineOwner = x.MachineOwner.To(true),
                LoggingContractor = x.LoggingContractor.To(true),
                OperatorDefinition = x.OperatorDefinition.To(),
                Extension = x.Extension.To(),
                machineCategory = x.machineCategory.To(),
                MachineAttachmentManufacturer = x.MachineAttachmentManufacturer,
                MachineAttachmentModel = x.MachineAttachmentModel.To(),
                SpeciesGroupDefinition = x.SpeciesGroupDefinition.To(),
                ProductDefinition = x.ProductDefinition.To(),
                ObjectDefinition = x.ObjectDefinition.To(),
                Total = x.Total.To(),
                UserDefinedData = x.UserDefinedData.To(),
            } : null;
        }

        /// <summary>
        /// The same modificationDate is passed to every element's dispatcher call.
        /// </summary>
        public static MachineTotalHarvestedProductionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType[] xs, StanForD2010.IModificationDateType modificationDate)
        {
            return xs.To(x => x.To(modificationDate));
        }

        /// <summary>
        /// Current version first, then V3p0, then V2p1; other implementations give null.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case IProductDefinitionMachineTotalHarvestedProductionType y: return y.To();
                case V3p0.IProductDefinitionMachineTotalHarvestedProductionType y: return y.To();
                case V2p1.IProductDefinitionMachineTotalHarvestedProductionType y: return y.To();
                default: return null;
            }
        }

        /// <summary>
        /// The product key is converted to ulong; the item goes through the item dispatcher at the
        /// end of this class.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V2p1.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey.To<ulong>(),
                Item = x.Item.To(),
            } : null;
        }

        /// <summary>
        /// Identical to the V2p1 mapping, bound to the V3p0 interface.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this V3p0.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey.To<ulong>(),
                Item = x.Item.To(),
            } : null;
        }

        /// <summary>
        /// ProductKey is copied without conversion since it already has the target type.
        /// </summary>
        public static ProductDefinitionMachineTotalHarvestedProductionType To(this IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !x.IsDefault() ? new ProductDefinitionMachineTotalHarvestedProductionType
            {
                ProductKey = x.ProductKey,
                Item = x.Item.To(),
            } : null;
        }

        public static ProductDefinitionMachineTotalHarvestedProductionType[] To(this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType[] xs)
        {
            return xs.To(x => x.To());
        }

        /// <summary>
        /// Returns object because a product item is either classified or unclassified; each case is
        /// converted by its own overload, and other types give null.
        /// </summary>
        public static object To(this IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType y: return y.To();
                case EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType y: return y.To();
                default: return null;
            }
        }
    }
}
