/*
 * Serves as the static entry point for version 3.1 messages. It keeps the set of 3.1 root message
 * types and finds one by name. Deserializing, type detection and transforming are handed to the
 * shared StanForD2010.MessageDocumentType helpers, which receive this class's name lookup or its
 * To converter so that the result is built from 3.1 types.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System;
    using System.IO;
    using System.Text;
    
    public static class MessageDocumentType
    {
        /// <summary>
        /// Transform passes this dotted version string on to the shared helper, while SchemaVersion
        /// holds the namespace-style spelling of the same version.
        /// </summary>
        public const string Version = "3.1";
        public const string SchemaVersion = "V3p1";

        /// <summary>
        /// The name lookup used by every deserialize path searches only this collection, so a root
        /// type that is left out cannot be found by name.
        /// </summary>
        private static readonly RootTypes _rootTypes = new RootTypes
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
            typeof(ObjectGeographicalReportType),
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

        public static Type GetTypeByName(string name) => _rootTypes.Get(name);

        /// <summary>
        /// Picks the first interface test that matches, so the order of the checks decides the
        /// result when an object implements more than one message interface.
        /// </summary>
        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            // A null message passes through as null instead of throwing.
            if (x == null) return null;

            // 3.1 has no felling-bunching object instruction, so it throws as any other type below.
            if (x is IFellingBunchingObjectInstructionType)          throw new NotImplementedException(x.GetType().Name);
            // Each branch calls the To overload for the matched interface, which returns the 3.1
            // form of that message.
            if (x is IStanForD2010EnvelopeType b)                    return b.To();
            if (x is IForwardingDeliveryInstructionType c)           return c.To();
            if (x is IForwardingObjectInstructionType e)             return e.To();
            if (x is IForwardedProductionType g)                     return g.To();
            if (x is IHarvestedProductionType h)                     return h.To();
            if (x is IHarvestingQualityControlType i)                return i.To();
            if (x is IObjectInstructionType m)                       return m.To();
            if (x is IOperationalMonitoringType n)                   return n.To();
            if (x is IProductInstructionType r)                      return r.To();
            if (x is ISpeciesGroupInstructionType s)                 return s.To();
            if (x is ITotalHarvestedProductionType t)                return t.To();

            throw new NotImplementedException(x.GetType().Name);
        }
        
        /// <summary>
        /// Uses the shared detection logic but resolves root names through this version's lookup.
        /// </summary>
        public static Type GetMessageType(Stream s) => StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        public static IMessageDocumentType Deserialize(Stream data) => StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;

        /// <summary>
        /// Reuses the shared byte-array and file helpers by passing this class's Deserialize method
        /// group to them.
        /// </summary>
        public static IMessageDocumentType Deserialize(byte[] data) => StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        public static IMessageDocumentType Deserialize(string file) => StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);
        
        /// <summary>
        /// With isBase64 set, the text is decoded from base64 and an invalid string throws.
        /// Otherwise the text is encoded as UTF-8, so "&lt;a/&gt;" becomes 4 bytes before it is
        /// deserialized.
        /// </summary>
        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) => Deserialize(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s));

        /// <summary>
        /// Gives the shared transform the target version "3.1" and To as the converter for the
        /// parsed message.
        /// </summary>
        public static string Transform(string s, bool isBase64) => StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }
}
