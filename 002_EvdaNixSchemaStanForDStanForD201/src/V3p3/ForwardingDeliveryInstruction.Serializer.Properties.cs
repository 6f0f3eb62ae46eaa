using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <summary>
    /// Specification of product delivery length.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingDeliveryInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public partial class ForwardingDeliveryInstructionType : Serializer<ForwardingDeliveryInstructionType>, IForwardingDeliveryInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension
    {
        /// <summary>
        /// This is the schema location hint
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingDeliveryInstruction_V3p3.xsd";

        #region Static methods

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingDeliveryInstructionType"/> class from a StanForD 2010
        /// raw data array. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="data">The array of bytes to process, as a <see cref="byte"/> array.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingDeliveryInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingDeliveryInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(data);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingDeliveryInstructionType"/> class from a StanForD 2010
        /// XML file. The file and the data will be schema validated, meaning that an exception will be
        /// thrown if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="path">The path to the input file.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingDeliveryInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        /// <exception cref="FileNotFoundException">Will be thrown if the file doesn't exist.</exception>
        public static ForwardingDeliveryInstructionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(path);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingDeliveryInstructionType"/> class from a StanForD 2010
        /// data stream. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="inStream">The <see cref="Stream"/> instance to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingDeliveryInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingDeliveryInstructionType Deserialize(Stream inStream, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(inStream, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(inStream);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingDeliveryInstructionType"/> class from a StanForD 2010
        /// XmlElement instance. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="xmlElement">The <see cref="XmlElement"/> to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingDeliveryInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingDeliveryInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingDeliveryInstructionType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(xmlElement);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingDeliveryInstructionType"/> class from a (base64 encoded) string.
        /// The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="data">The string data to be processed.</param>
        /// <param name="isBase64">If <b>true</b> then the input data is base64 encoded.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingDeliveryInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingDeliveryInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingDeliveryInstructionType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingDeliveryInstructionType>.DeserializeFromString(data, isBase64);

        /// <summary>
        /// The function that does the actual deserialize and transform for this type.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        internal static ForwardingDeliveryInstructionType DeserializeAndTransformFunction(Stream stream, String version)
        {
            // A null version is read from the stream by GetVersion, and the same stream is then
            // deserialized from wherever GetVersion leaves it. A version passed in by the caller
            // is used without checking it against the document.
            if (version == null)
                version = GetVersion(stream);

            // Only the exact string "3.3" skips conversion. Any other value, including variants
            // with extra digits or spaces, is read through the Common type for that version and
            // converted to v3.3 by Transform.To.
            return version == "3.3"
                ? BaseSerializer<ForwardingDeliveryInstructionType>.Deserialize(stream)
                : Transform.To(Common.ForwardingDeliveryInstructionType.Deserialize(stream, version));
        }

        #endregion

        #region IForwardingDeliveryInstructionType implementations

        IMessageHeaderType IForwardingDeliveryInstructionType.ForwardingDeliveryInstructionHeader
        {
            get => ForwardingDeliveryInstructionHeader;
            // The as cast turns a header from any other IMessageHeaderType implementation into
            // null rather than throwing. The assignment raises PropertyChanged for
            // ForwardingDeliveryInstructionHeader.
            set => ForwardingDeliveryInstructionHeader = value as MessageHeaderType;
        }

        ICommonSpeciesGroupDefinitionType[] IForwardingDeliveryInstructionType.SpeciesGroupDefinition
        {
            // The stored array itself is returned through array covariance. Storing an element of
            // another ICommonSpeciesGroupDefinitionType implementation into it throws
            // ArrayTypeMismatchException.
            get => SpeciesGroupDefinition;
            // The as cast tests the array's runtime type, not its elements. An array created as
            // ICommonSpeciesGroupDefinitionType[] becomes null even when every element is a
            // CommonSpeciesGroupDefinitionType.
            set => SpeciesGroupDefinition = value as CommonSpeciesGroupDefinitionType[];
        }

        IProductDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.ProductDefinition
        {
            get => ProductDefinition;
            // The same array rule applies here. Only an array created as
            // ProductDefinitionForwardingDeliveryInstructionType[] or a derived element type
            // survives the cast; any other array becomes null.
            set => ProductDefinition = value as ProductDefinitionForwardingDeliveryInstructionType[];
        }

        IDeliveryDefinitionForwardingDeliveryInstructionType[] IForwardingDeliveryInstructionType.DeliveryDefinition
        {
            get => DeliveryDefinition;
            // The same array rule applies here. An array not created as
            // DeliveryDefinitionForwardingDeliveryInstructionType[] is stored as null, and the
            // returned array rejects elements of other implementations.
            set => DeliveryDefinition = value as DeliveryDefinitionForwardingDeliveryInstructionType[];
        }

        #endregion

        #region IMessageDocumentType

        /// <summary>
        /// The interface works with IMessageCategoryType, but the XML attribute is the
        /// MessageCategoryType enum. Transform.To converts both ways, so only the enum field is
        /// stored. The constructor starts it at fdi.
        /// </summary>
        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            // An extension that is not an ExtensionType is stored as null without any error.
            set => Extension = value as ExtensionType;
        }

        #endregion
    }
}
