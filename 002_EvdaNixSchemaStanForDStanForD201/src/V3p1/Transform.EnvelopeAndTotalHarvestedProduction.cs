/*
 * Converts StanForD 2010 envelopes, messages, attachments, transmission info and
 * total-harvested-production data from the V2p1, V3p0, V3p3, V3p4 and V4p0 interfaces into V3p1
 * objects, as extension methods on one partial static class. Entry points typed by a
 * version-neutral interface switch on the runtime version interface and forward to a per-version
 * overload. Most per-version overloads first ask the shared IsDefault whether the source counts as
 * default and return null if so. Otherwise they build a V3p1 object by copying scalar members and
 * calling To again on each nested member, so converting an envelope walks its whole tree. Array
 * overloads give the shared array helper a per-element lambda. A modification date passed with the
 * machine array reaches V2p1 object definitions only.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    public static partial class Transform
    {
        /// <summary>
        /// Upgrades a V2p1 attachment by copying its attachment name and schema name and converting
        /// its item and signature through their own To overloads. The IsDefault check runs before
        /// any member of x is read, so a source that IsDefault flags yields null without touching
        /// its members.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IAttachmentType x)
        {
            // Item goes through the IMessageItemType dispatcher, so the result holds an embedded
            // value, an external-document value, or null for any other item kind; Signature goes
            // through the ISignatureType conversion further down.
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType{
            Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            AttachmentName = x.AttachmentName, SchemaName = x.SchemaName, Signature = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Signature),
            } : null;
        }

        /// <summary>
        /// Same member mapping as the V2p1 attachment overload above. The V2p1 and V3p0 attachment
        /// interfaces are distinct types, so each needs its own extension overload for the call to
        /// bind to.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IAttachmentType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType{
            Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            AttachmentName = x.AttachmentName, SchemaName = x.SchemaName, Signature = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Signature),
            } : null;
        }

        /// <summary>
        /// Array form: passes the array and a lambda that applies the single-element conversion to
        /// each element to the shared array helper. Whatever happens for a null or empty array is
        /// decided by that helper, not here.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.AttachmentType[] To(
            this IAttachmentType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Converts a compression description: the category is passed through its own To conversion
        /// and the software text is copied unchanged. The result is null when IsDefault flags the
        /// source. It is used only by the V3p0 external-document overload.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.CompressionType To(
            this ICompressionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.CompressionType{
            CompressionCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.CompressionCategory),
            CompressionSoftware = x.CompressionSoftware,
            } : null;
        }

        /// <summary>
        /// Returns object because the two item kinds map to unrelated V3p1 types, an embedded value
        /// or an external document. A type pattern never matches null, so a null item falls through
        /// to the default branch and yields null, as does an item implementing neither interface.
        /// </summary>
        public static object To(
            this EvdaNix.Schema.StanForD.StanForD2010.IMessageItemType x)
        {
            switch (x)
            {
                // Embedded is tested first, so an item implementing both interfaces is handled as
                // embedded.
                case IEmbeddedType _:
                    {
                    var xx = ((IEmbeddedType)x);
                        return To(xx);
                    }
                // An external document is dispatched again by schema version in the overload
                // below.
                case IExternalDocumentType _:
                    {
                    var xx = ((IExternalDocumentType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Builds a V3p1 embedded value. The encoding method is converted, and the text is either
        /// rewritten as a nested document or copied, as decided below.
        /// </summary>
        public static object To(
            this IEmbeddedType x)
        {
            // The serializer checks whether the text holds a StanForD 2010 file, decoding it as
            // Base64 only when the source encoding method equals Base64. If it does, the text goes
            // through the message-document transform with the same Base64 flag, so a document
            // carried inside a message is converted as well. Any other text is copied unchanged.
            // Example: a Base64 item holding such a file is transformed with base64 true, while
            // plain text that is not such a file passes through as is.
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EmbeddedType{
            encodingMethod = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.encodingMethod),
            Value = Serializer.IsStanForD2010FileInString(x.Value, x.encodingMethod == IEncodingMethodType.Base64) ? MessageDocumentType.Transform(x.Value, x.encodingMethod == IEncodingMethodType.Base64) : x.Value,
            } : null;
        }

        /// <summary>
        /// Dispatches an external document by schema version. V2p1 is tried before V3p0, so the
        /// first interface that matches decides the overload. Null and any other version give null.
        /// </summary>
        public static object To(
            this IExternalDocumentType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IExternalDocumentType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IExternalDocumentType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IExternalDocumentType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IExternalDocumentType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 external documents carry only a location. The V3p1 result therefore gets no
        /// Compression here and keeps whatever default its type has.
        /// </summary>
        public static object To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IExternalDocumentType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ExternalDocumentType{
            DocumentLocation = x.DocumentLocation,
            } : null;
        }

        /// <summary>
        /// V3p0 adds compression on top of the location. It is converted through the
        /// ICompressionType overload above, which itself returns null for a default source.
        /// </summary>
        public static object To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IExternalDocumentType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ExternalDocumentType{
            DocumentLocation = x.DocumentLocation, Compression = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Compression),
            } : null;
        }

        /// <summary>
        /// Entry point for a message of any version. V3p0 is matched before V2p1, and null or any
        /// other version yields null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageType To(
            this IMessageType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMessageType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMessageType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMessageType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMessageType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Copies the document name and schema name. The item goes through the IMessageItemType
        /// dispatcher and the signature through the ISignatureType conversion. The result is null
        /// when IsDefault flags the source.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMessageType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageType{
            Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            DocumentName = x.DocumentName, SchemaName = x.SchemaName, Signature = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Signature),
            } : null;
        }

        /// <summary>
        /// Same mapping as the V2p1 message overload, repeated for the distinct V3p0 interface so
        /// that the dispatcher above can bind to it.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMessageType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MessageType{
            Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            DocumentName = x.DocumentName, SchemaName = x.SchemaName, Signature = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Signature),
            } : null;
        }

        /// <summary>
        /// Copies the Any content as is and converts the signature category. Both attachments and
        /// messages route their Signature member through here, and a default source gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SignatureType To(
            this EvdaNix.Schema.StanForD.StanForD2010.ISignatureType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.SignatureType{
            Any = x.Any,
            signatureCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.signatureCategory),
            } : null;
        }

        /// <summary>
        /// Array form of the signature conversion; each element is handed to the single-signature
        /// overload through the shared helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.SignatureType[] To(
            this ISignatureType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Top of the envelope path. Header, message and extension are each converted by their own
        /// To overloads, so one call upgrades everything beneath the envelope. The result is null
        /// when IsDefault flags the source.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IStanForD2010EnvelopeType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeType{
            StanForD2010EnvelopeHeader = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.StanForD2010EnvelopeHeader),
            StanForD2010Message = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.StanForD2010Message),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            } : null;
        }

        /// <summary>
        /// Transmission info goes through the version dispatcher. Both business parties are
        /// converted with false as the second argument, while machine owner and logging contractor
        /// further down pass true.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeHeaderType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IStanForD2010EnvelopeHeaderType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010EnvelopeHeaderType{
            TransmissionInfo = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.TransmissionInfo), BusinessReceiver = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.BusinessReceiver, false), BusinessSender = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.BusinessSender, false),
            } : null;
        }

        /// <summary>
        /// Unlike most overloads here, this one has no IsDefault check and reads the members of xs
        /// directly, so xs must not be null. The message document, attachment member and message
        /// category are each converted by their own To extension calls.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010MessageType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IStanForD2010MessageType xs) => new StanForD2010MessageType{
        MessageDocument = xs.MessageDocument.To(),
        MessageAttachment = xs.MessageAttachment.To(),
        messageCategory = xs.messageCategory.To(),
        };

        /// <summary>
        /// Array form of the message conversion: each element is handed to the single-message
        /// overload above through the shared helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.StanForD2010MessageType[] To(
            this IStanForD2010MessageType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Dispatches transmission info with V4p0 first and then V2p1. Null and other versions give
        /// null. This also keeps a null source away from the two expression-bodied overloads below,
        /// which read members without a check.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TransmissionInfoType To(
            this EvdaNix.Schema.StanForD.StanForD2010.ITransmissionInfoType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITransmissionInfoType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITransmissionInfoType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// No IsDefault check: a new object is always built, so the source must not be null. The ID
        /// goes through the two-argument To with false, and time, sender and receiver are copied.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TransmissionInfoType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.ITransmissionInfoType x) => new TransmissionInfoType{
        TransmissionID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.TransmissionID, false),
        TransmissionTime = x.TransmissionTime,
        TransmissionSender = x.TransmissionSender,
        TransmissionReceiver = x.TransmissionReceiver,
        };

        /// <summary>
        /// V4p0 converts the ID with the generic To&lt;UserIDType&gt;() rather than the
        /// two-argument overload used for V2p1. Time, sender and receiver are copied as in V2p1,
        /// and as there, the source must not be null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TransmissionInfoType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.ITransmissionInfoType x) => new TransmissionInfoType{
        TransmissionID = x.TransmissionID.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.UserIDType>(),
        TransmissionTime = x.TransmissionTime,
        TransmissionSender = x.TransmissionSender,
        TransmissionReceiver = x.TransmissionReceiver,
        };

        /// <summary>
        /// Array form: each transmission info element goes through the version dispatcher via the
        /// shared helper.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.TransmissionInfoType[] To(
            this ITransmissionInfoType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Dispatches a total-harvested-production table group with V4p0 before V2p1. Null and
        /// other versions give null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IDataTableGroupTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 table group: the data table is converted through its own overload, and the ID, name
        /// and object key are copied unchanged. A default source gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDataTableGroupTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType{
            DataTable = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.DataTable),
            tableGroupID = x.tableGroupID, tableGroupName = x.tableGroupName, ObjectKey = x.ObjectKey,
            } : null;
        }

        /// <summary>
        /// V4p0 differs from V2p1 only in ObjectKey, which is passed through ToStr before
        /// assignment instead of being copied directly.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDataTableGroupTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType{
            DataTable = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.DataTable),
            tableGroupID = x.tableGroupID, tableGroupName = x.tableGroupName, ObjectKey = x.ObjectKey.ToStr(),
            } : null;
        }

        /// <summary>
        /// Array form of the table-group conversion, routed element by element through the version
        /// dispatcher.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.DataTableGroupTotalHarvestedProductionType[] To(
            this IDataTableGroupTotalHarvestedProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Dispatches machine totals from the newest interface to the oldest: V4p0, V3p4, V3p3,
        /// V3p0, then V2p1. The first matching interface wins. The modification date is forwarded
        /// only in the V2p1 branch; the other overloads take no date and pass null to the
        /// object-definition conversion themselves.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IMachineTotalHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineTotalHarvestedProductionType)x);
                        // Only branch that forwards modificationDate.
                        return To(xx, modificationDate);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 machine totals: scalar members are copied and nested definitions are converted by
        /// their own overloads. The user ID is converted with false, while owner and logging
        /// contractor use true. The supplied modificationDate reaches only the ObjectDefinition
        /// conversion, which is the one place the date is used in this file.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineTotalHarvestedProductionType x, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType{
            MachineKey = x.MachineKey, MachineUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineUserID, false), MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion, MachineBaseManufacturer = x.MachineBaseManufacturer, MachineBaseModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber, MachineOwner = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineOwner, true), LoggingContractor = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingContractor, true),
            OperatorDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.OperatorDefinition),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            machineCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.machineCategory), MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineHeadModel),
            SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.SpeciesGroupDefinition),
            ProductDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDefinition),
            ObjectDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ObjectDefinition, modificationDate), Total = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Total),
            UserDefinedData = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.UserDefinedData),
            } : null;
        }

        /// <summary>
        /// V3p0 mapping matches the V2p1 one, except that ObjectDefinition receives a null date.
        /// The cast gives that null a type, so the call binds to the overload that takes
        /// IModificationDateType.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType{
            MachineKey = x.MachineKey, MachineUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineUserID, false), MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion, MachineBaseManufacturer = x.MachineBaseManufacturer, MachineBaseModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber, MachineOwner = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineOwner, true), LoggingContractor = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingContractor, true),
            OperatorDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.OperatorDefinition),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            machineCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.machineCategory), MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineHeadModel),
            SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.SpeciesGroupDefinition),
            ProductDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDefinition),
            ObjectDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ObjectDefinition, (IModificationDateType)null), Total = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Total),
            UserDefinedData = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.UserDefinedData),
            } : null;
        }

        /// <summary>
        /// V3p3: member for member the same mapping as V3p0, again with a null date for object
        /// definitions.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType{
            MachineKey = x.MachineKey, MachineUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineUserID, false), MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion, MachineBaseManufacturer = x.MachineBaseManufacturer, MachineBaseModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber, MachineOwner = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineOwner, true), LoggingContractor = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingContractor, true),
            OperatorDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.OperatorDefinition),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            machineCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.machineCategory), MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineHeadModel),
            SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.SpeciesGroupDefinition),
            ProductDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDefinition),
            ObjectDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ObjectDefinition, (IModificationDateType)null), Total = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Total),
            UserDefinedData = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.UserDefinedData),
            } : null;
        }

        /// <summary>
        /// V3p4: identical mapping to V3p3. Its case comes before V3p3 in the dispatcher, so an
        /// object matching both is converted here.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType{
            MachineKey = x.MachineKey, MachineUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineUserID, false), MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion, MachineBaseManufacturer = x.MachineBaseManufacturer, MachineBaseModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineBaseModel),
            RegistrationNumber = x.RegistrationNumber, MachineOwner = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineOwner, true), LoggingContractor = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingContractor, true),
            OperatorDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.OperatorDefinition),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            machineCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.machineCategory), MachineHeadManufacturer = x.MachineHeadManufacturer,
            MachineHeadModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineHeadModel),
            SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.SpeciesGroupDefinition),
            ProductDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDefinition),
            ObjectDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ObjectDefinition, (IModificationDateType)null), Total = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Total),
            UserDefinedData = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.UserDefinedData),
            } : null;
        }

        /// <summary>
        /// V4p0 differs in three ways. The user ID uses the generic To&lt;UserIDType&gt;().
        /// BaseMachineManufacturerID is copied, which no other machine overload here sets. The
        /// attachment manufacturer and attachment model go into the V3p1 head manufacturer and head
        /// model fields.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType{
            MachineKey = x.MachineKey, MachineUserID = x.MachineUserID.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.UserIDType>(), MachineOwnerID = x.MachineOwnerID,
            MachineApplicationVersion = x.MachineApplicationVersion, MachineBaseManufacturer = x.MachineBaseManufacturer, MachineBaseModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineBaseModel),
            BaseMachineManufacturerID = x.BaseMachineManufacturerID, RegistrationNumber = x.RegistrationNumber, MachineOwner = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineOwner, true),
            LoggingContractor = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingContractor, true),
            OperatorDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.OperatorDefinition),
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            machineCategory = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.machineCategory), MachineHeadManufacturer = x.MachineAttachmentManufacturer,
            MachineHeadModel = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.MachineAttachmentModel),
            SpeciesGroupDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.SpeciesGroupDefinition),
            ProductDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDefinition),
            ObjectDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ObjectDefinition, (IModificationDateType)null), Total = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Total),
            UserDefinedData = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.UserDefinedData),
            } : null;
        }

        /// <summary>
        /// The lambda captures modificationDate, so every element gets the same date, though only
        /// V2p1 elements pass it on. Example: an array with one V2p1 and one V4p0 element gives the
        /// date to the first element's object definitions, and null to the second's.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.MachineTotalHarvestedProductionType[] To(
            this IMachineTotalHarvestedProductionType[] xs, EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType modificationDate) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To(
            modificationDate)
            );

        /// <summary>
        /// Dispatches a product definition with V4p0 first, then V3p0, then V2p1. Null and other
        /// versions give null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Copies the product key. The item goes through the item dispatcher below, which yields a
        /// classified or an unclassified definition. A default source gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType{
            ProductKey = x.ProductKey, Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            } : null;
        }

        /// <summary>
        /// Same mapping as the V2p1 product-definition overload, for the V3p0 interface.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType{
            ProductKey = x.ProductKey, Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            } : null;
        }

        /// <summary>
        /// V4p0 passes the product key through ToStr; the V2p1 and V3p0 overloads copy it as is.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V4p0.IProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType{
            ProductKey = x.ProductKey.ToStr(), Item = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Item),
            } : null;
        }

        /// <summary>
        /// Array form of the product-definition conversion, routed per element through the version
        /// dispatcher.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ProductDefinitionMachineTotalHarvestedProductionType[] To(
            this IProductDefinitionMachineTotalHarvestedProductionType[] xs) => EvdaNix.Schema.StanForD.StanForD2010.Transform.To(
            xs,
            x => x.To()
            );

        /// <summary>
        /// Returns object because classified and unclassified definitions map to different types.
        /// Classified is tested first, and null or any other kind gives null.
        /// </summary>
        public static object To(
            this EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionMachineTotalHarvestedProductionTypeItem x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.IUnclassifiedProductDefinitionMachineType)x);
                        return To(xx);
                    }
                default: return null;
            }
        }

        /// <summary>
        /// Classified dispatcher: V4p0 is tried first and V2p1 last. The V2p1 case calls the
        /// separately named conversion below rather than a To overload. Null matches no case and
        /// gives null.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            switch (x)
            {
                case EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V4p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case IClassifiedProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((IClassifiedProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType)x);
                        return To(xx);
                    }
                case EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType _:
                    {
                    var xx = ((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType)x);
                        return xx.ToClassifiedProductDefinitionMachineTotalHarvestedProductionType();
                    }
                default: return null;
            }
        }

        /// <summary>
        /// V2p1 classified definition: buyer and user ID are converted with false, and diameter,
        /// length and price definitions with their own overloads. ProductInfo and ProductVersion
        /// use explicit generic To&lt;InfoType&gt; and To&lt;VersionType&gt;.
        /// ProductPresentationOrder and ProductDescription are not set, so they keep their
        /// defaults.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType ToClassifiedProductDefinitionMachineTotalHarvestedProductionType(
            this EvdaNix.Schema.StanForD.StanForD2010.V2p1.IClassifiedProductDefinitionMachineType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType{
            ProductName = x.ProductName, ModificationDate = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ModificationDate), ProductBuyer = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductBuyer, false),
            LoggingOrganisation = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingOrganisation), ProductDestination = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDestination), ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            DiameterDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.DiameterDefinition), LengthDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LengthDefinition),
            PriceDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.PriceDefinition),
            ProductUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductUserID, false), SpeciesGroupKey = x.SpeciesGroupKey, ProductInfo = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.InfoType>(x.ProductInfo),
            ProductVersion = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To<EvdaNix.Schema.StanForD.StanForD2010.V3p1.VersionType>(x.ProductVersion),
            } : null;
        }

        /// <summary>
        /// V3p0 classified definition: the same mapping as V2p1, except that info and version use
        /// the non-generic overloads, and presentation order and description are copied from the
        /// source.
        /// </summary>
        public static EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType To(
            this EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineTotalHarvestedProductionType x)
        {
            return !EvdaNix.Schema.StanForD.StanForD2010.Transform.IsDefault(x) ? new EvdaNix.Schema.StanForD.StanForD2010.V3p1.ClassifiedProductDefinitionMachineTotalHarvestedProductionType{
            ProductName = x.ProductName, ModificationDate = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ModificationDate), ProductBuyer = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductBuyer, false),
            LoggingOrganisation = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LoggingOrganisation), ProductDestination = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductDestination), ProductGroupName = x.ProductGroupName,
            StemTypeCode = x.StemTypeCode,
            Extension = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.Extension),
            DiameterDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.DiameterDefinition), LengthDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.LengthDefinition),
            PriceDefinition = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.PriceDefinition),
            ProductUserID = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductUserID, false), SpeciesGroupKey = x.SpeciesGroupKey, ProductInfo = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductInfo),
            ProductVersion = EvdaNix.Schema.StanForD.StanForD2010.V3p1.Transform.To(x.ProductVersion), ProductPresentationOrder = x.ProductPresentationOrder, ProductDescription = x.ProductDescription,
            } : null;
        }
    }
}
