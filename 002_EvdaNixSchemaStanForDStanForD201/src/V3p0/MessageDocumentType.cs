/*
 * Gives the StanForD 2010 version 3.0 schema a single static entry point for reading and
 * converting message documents. It keeps a set of root message types, which GetTypeByName searches
 * by name. The reading and type-detection methods hand off to the shared
 * StanForD2010.MessageDocumentType helpers and pass GetTypeByName so that names resolve against
 * the 3.0 types. To converts a message interface into its 3.0 form, and Transform passes To and
 * Version on to the shared helper.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System;
    using System.IO;

    // ReSharper disable once RedundantUsingDirective
    using System.Text;

    public static class MessageDocumentType {
        public const string Version = "3.0";
        public const string SchemaVersion = "V3p0";

        /// <summary>
        /// The root message classes of this version. Types exposes this set, and GetTypeByName,
        /// GetMessageType and Deserialize(Stream) resolve type names against it.
        /// </summary>
        private static readonly RootTypes _rootTypes = new RootTypes {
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
            typeof(TotalHarvestedProductionType),
        };

        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;

        public static Type GetTypeByName(string name) => _rootTypes.Get(name);

        /// <summary>
        /// The switch cases are tested in order and the first match wins. A null input returns
        /// null, and each matched interface calls its own To overload. An input that matches no
        /// case throws NotImplementedException carrying its runtime type name.
        /// </summary>
        public static IMessageDocumentType To(this IMessageDocumentType x) {
            switch (x) {
                case null:
                    return null;
                // 3.0 has no felling-bunching object instruction, so it throws as the default below.
                case IFellingBunchingObjectInstructionType:
                    throw new NotImplementedException(x.GetType().Name);
                case IStanForD2010EnvelopeType t:
                    return t.To();
                case IForwardingDeliveryInstructionType t:
                    return t.To();
                case EvdaNix.Schema.StanForD.StanForD2010.IForwardingObjectInstructionType t:
                    return t.To();
                case EvdaNix.Schema.StanForD.StanForD2010.IForwardedProductionType t:
                    return t.To();
                case IHarvestedProductionType t:
                    return t.To();
                case IHarvestingQualityControlType t:
                    return t.To();
                case EvdaNix.Schema.StanForD.StanForD2010.IObjectInstructionType t:
                    return t.To();
                case IOperationalMonitoringType t:
                    return t.To();
                case IProductInstructionType t:
                    return t.To();
                case ISpeciesGroupInstructionType t:
                    return t.To();
                case ITotalHarvestedProductionType t:
                    return t.To();
                default:
                    throw new NotImplementedException(x.GetType().Name);
            }
        }

        /// <summary>
        /// Passes GetTypeByName so the shared helper can map the document's root element to one of
        /// this version's classes.
        /// </summary>
        public static Type GetMessageType(Stream s) => EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        /// <summary>
        /// Because of the as-cast, a result that does not implement IMessageDocumentType comes back
        /// as null and no exception is thrown.
        /// </summary>
        public static IMessageDocumentType Deserialize(Stream data) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;

        /// <summary>
        /// Passes this class's own Deserialize as the callback that the shared helper invokes.
        /// </summary>
        public static IMessageDocumentType Deserialize(byte[] data) => 
            StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        public static IMessageDocumentType Deserialize(string file) => 
            StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        /// <summary>
        /// When isBase64 is true the text is Base64-decoded, and Convert throws FormatException on
        /// bad Base64. Otherwise the text is encoded as UTF-8 bytes.
        /// </summary>
        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) =>
            Deserialize(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s));

        /// <summary>
        /// Supplies Version ("3.0") and To so the shared helper can rewrite any supported message
        /// as a 3.0 document.
        /// </summary>
        public static string Transform(string s, bool isBase64) => 
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    } }
