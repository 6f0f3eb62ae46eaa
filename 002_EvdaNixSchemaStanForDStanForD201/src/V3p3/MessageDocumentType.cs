/*
 * Handles version 3.3 StanForD 2010 messages. A fixed registry of root message types lets the
 * shared StanForD2010.MessageDocumentType helpers map a document's root element name to a V3p3
 * class when they detect or deserialize a message. Byte-array, file and string inputs all end up
 * in the Stream overload of Deserialize. The To extension method converts a message interface from
 * any version into its V3p3 class. Transform pairs To with the version string to rewrite a
 * serialized message as 3.3.
 */
using System;
using System.IO;
using System.Data;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    public static class MessageDocumentType
    {
        public const string Version = "3.3";
        public const string SchemaVersion = "V3p3";

        /// <summary>
        /// Root element classes known to this version. GetTypeByName looks names up here, and Types
        /// exposes the same set as an enumerable.
        /// </summary>
        static readonly RootTypes _rootTypes = new RootTypes
        {
            typeof(StanForD2010EnvelopeType),
            typeof(ForwardingDeliveryInstructionType),
            typeof(ForwardingObjectInstructionType),
            typeof(ForwardedProductionType),
            typeof(ForwardingQualityControlType),
            typeof(HarvestedProductionType),
            typeof(HarvestedProductionType),
            typeof(HarvestingQualityControlType),
            typeof(ObjectGeographicalInstructionType),
            typeof (ObjectGeographicalReportType),
            typeof(ObjectInstructionType),
            typeof(OperationalMonitoringType),
            typeof(ProductInstructionType),
            typeof(SpeciesGroupInstructionType),
            typeof(UserDefinedDataInstructionType),
            typeof(TotalHarvestedProductionType)
        };

        /// <summary>
        /// The message root types of this version.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;

        /// <summary>
        /// Given as the name-resolving callback to the shared detection and deserialization helpers
        /// below.
        /// </summary>
        public static Type GetTypeByName(string name) => _rootTypes.Get(name);

        /// <summary>
        /// Checks run in order and the first matching interface wins, so an object that implements
        /// several message interfaces is converted by the earliest branch. A type that matches none
        /// of them throws with its runtime type name.
        /// </summary>
        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            if (x == null) return null;

            // 3.3 has no felling-bunching object instruction, so it throws as any other type below.
            if (x is IFellingBunchingObjectInstructionType) throw new NotImplementedException(x.GetType().Name);
            if (x is IStanForD2010EnvelopeType q) return V3p3.Transform.To(q); 
            if (x is IForwardingDeliveryInstructionType f) return V3p3.Transform.To(f);
            if (x is IForwardingObjectInstructionType fwo) return V3p3.Transform.To(fwo);
            if (x is IForwardedProductionType fwp) return V3p3.Transform.To(fwp);
            if (x is IHarvestedProductionType hp) return V3p3.Transform.To(hp);
            if (x is IHarvestingQualityControlType inv) return V3p3.Transform.To(inv);
            if (x is IObjectInstructionType io) return V3p3.Transform.To(io);
            if (x is IOperationalMonitoringType qq) return V3p3.Transform.To(qq);
            if (x is IProductInstructionType c) return V3p3.Transform.To(c);
            if (x is ISpeciesGroupInstructionType sg) return V3p3.Transform.To(sg);
            if (x is ITotalHarvestedProductionType th) return V3p3.Transform.To(th);
            throw new NotImplementedException(x.GetType().Name);
        }

        public static Type GetMessageType(Stream s) => StanForD2010.MessageDocumentType
            .GetMessageType(s, name => GetTypeByName(name));

        /// <summary>
        /// The shared helper's result is cast with as, so a result that is not an
        /// IMessageDocumentType comes back as null instead of throwing.
        /// </summary>
        public static IMessageDocumentType Deserialize(Stream data) =>
            StanForD2010.MessageDocumentType.Deserialize(data, name => GetTypeByName(name)) as IMessageDocumentType;

        /// <summary>
        /// Passes the Stream overload as the callback, so the bytes go through the same name-based
        /// type lookup.
        /// </summary>
        public static IMessageDocumentType Deserialize(byte[] data) =>
            StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        public static IMessageDocumentType Deserialize(string file) => 
            StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        /// <summary>
        /// With isBase64 the text is Base64-decoded, and a malformed string throws FormatException;
        /// otherwise its UTF-8 bytes are used as is.
        /// </summary>
        public static IMessageDocumentType DeserializeString(string s, bool isBase64=false) => 
            Deserialize(isBase64 ? Convert.FromBase64String(s) : System.Text.Encoding.UTF8.GetBytes(s));

        /// <summary>
        /// The target Version and To are handed to the shared helper as the version label and the
        /// converter.
        /// </summary>
        public static string Transform(string s, bool isBase64) =>
            StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }
}
