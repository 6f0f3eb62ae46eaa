using System;
using System.Xml.Serialization;
using System.IO;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <summary>
    /// Specification of which products that should be loaded on which forwarder and in which order they should be loaded.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("ForwardingObjectInstruction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public partial class ForwardingObjectInstructionType : Serializer<ForwardingObjectInstructionType>, V3p0.IForwardingObjectInstructionType, IForwardingObjectInstructionType, IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension
    {
        /// <summary>
        /// This is the schema location hint
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 ForwardingObjectInstruction_V3p3.xsd";

        #region Static methods

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingObjectInstructionType"/> class from a StanForD 2010
        /// XML file. The file and the data will be schema validated, meaning that an exception will be
        /// thrown if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="path">The path to the input file.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingObjectInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        /// <exception cref="FileNotFoundException">Will be thrown if the file doesn't exist.</exception>
        public static ForwardingObjectInstructionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(path);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingObjectInstructionType"/> class from a StanForD 2010
        /// raw data array. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="data">The array of bytes to process, as a <see cref="byte"/> array.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingObjectInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingObjectInstructionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(data);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingObjectInstructionType"/> class from a StanForD 2010
        /// data stream. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> instance to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingObjectInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingObjectInstructionType Deserialize(Stream stream, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(stream, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingObjectInstructionType"/> class from a StanForD 2010
        /// XmlElement instance. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="xmlElement">The <see cref="XmlElement"/> to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="ForwardingObjectInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingObjectInstructionType Deserialize(XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<ForwardingObjectInstructionType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.Deserialize(xmlElement);

        /// <summary>
        /// Creates an instance of the <see cref="ForwardingObjectInstructionType"/> class from a (base64 encoded) string.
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
        /// <returns>An instance of the <see cref="ForwardingObjectInstructionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static ForwardingObjectInstructionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<ForwardingObjectInstructionType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<ForwardingObjectInstructionType>.DeserializeFromString(data, isBase64);

        /// <summary>
        /// The function that does the actual deserialize and transform for this type.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        internal static ForwardingObjectInstructionType DeserializeAndTransformFunction(Stream stream, String version)
        {
            // With a null version, GetVersion reads it from the stream that is then deserialized,
            // so reading continues from wherever GetVersion leaves that stream. A version given by
            // the caller is trusted without checking the document.
            if (version == null)
                version = GetVersion(stream);

            // Only the exact string "3.3" is deserialized directly. Every other value is read
            // through the Common type for that version and converted to v3.3 by Transform.To.
            return version == "3.3"
                ? BaseSerializer<ForwardingObjectInstructionType>.Deserialize(stream)
                : Transform.To(Common.ForwardingObjectInstructionType.Deserialize(stream, version));
        }

        #endregion

        #region IForwardingObjectInstructionType implementations

        IMessageHeaderType IForwardingObjectInstructionType.ForwardingObjectInstructionHeader
        {
            get => ForwardingObjectInstructionHeader;
            // The as cast turns a header of any other IMessageHeaderType implementation into null
            // rather than throwing. The assignment raises PropertyChanged for
            // ForwardingObjectInstructionHeader.
            set => ForwardingObjectInstructionHeader = value as MessageHeaderType;
        }


        /// <summary>
        /// This member is implemented against V3p0.IForwardingObjectInstructionType, which the
        /// class also implements. Changing the qualifier changes which interface member this
        /// implementation satisfies.
        /// </summary>
        IObjectDefinitionForwardingObjectInstructionType V3p0.IForwardingObjectInstructionType.ObjectDefinition
        {
            get => ObjectDefinition;
            // An object definition that is not an ObjectDefinitionForwardingObjectInstructionType
            // is stored as null.
            set => ObjectDefinition = value as ObjectDefinitionForwardingObjectInstructionType;
        }

        ILocationDefinitionType[] IForwardingObjectInstructionType.LocationDefinition
        {
            // The stored array itself is returned. Because of array covariance, writing an element
            // of another ILocationDefinitionType implementation into it throws
            // ArrayTypeMismatchException.
            get => LocationDefinition;
            // The as cast checks the array's own type. An ILocationDefinitionType[] array becomes
            // null even if all its elements are LocationDefinitionType.
            set => LocationDefinition = value as LocationDefinitionType[];
        }

        #endregion

        #region IMessageDocumentType

        IMessageCategoryType IMessageDocumentType.messageType
        {
            // The interface value is converted from the MessageCategoryType enum by Transform.To,
            // and back on set, so the enum attribute remains the only stored value. The
            // constructor starts it at foi.
            get => Transform.To(messageType);
            set => messageType = Transform.To(value);
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            // An extension that is not an ExtensionType is stored as null without error.
            set => Extension = value as ExtensionType;
        }

        #endregion
    }
}
