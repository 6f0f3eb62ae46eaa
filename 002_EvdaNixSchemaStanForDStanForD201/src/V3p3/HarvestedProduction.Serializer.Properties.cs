using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <summary>
    /// Information collected by the production computer on a harvester regarding measurements,
    /// cutting length, and header settings.
    /// </summary>
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [XmlRootAttribute("HarvestedProduction", Namespace = "urn:skogforsk:stanford2010", IsNullable = false)]
    public partial class HarvestedProductionType : Serializer<HarvestedProductionType>, IMessageDocumentType, ISerializeableMessageDocumentType, IHarvestedProductionType, IHasExtension
    {
        /// <summary>
        /// This is the schema location hint
        /// </summary>
        [XmlAttribute(AttributeName = "schemaLocation", Namespace = "http://www.w3.org/2001/XMLSchema-instance")]
        public string schemaLocation = "urn:skogforsk:stanford2010 HarvestedProduction_V3p3.xsd";

        #region Static methods

        /// <summary>
        /// Creates an instance of the <see cref="HarvestedProductionType"/> class from a StanForD 2010
        /// XML file. The file and the data will be schema validated, meaning that an exception will be
        /// thrown if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="path">The path to the input file.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="HarvestedProductionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        /// <exception cref="FileNotFoundException">Will be thrown if the file doesn't exist.</exception>
        public static HarvestedProductionType Deserialize(string path, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(path, version, DeserializeAndTransformFunction)
                : BaseSerializer<HarvestedProductionType>.Deserialize(path);

        /// <summary>
        /// Creates an instance of the <see cref="HarvestedProductionType"/> class from a StanForD 2010
        /// raw data array. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="data">The array of bytes to process, as a <see cref="byte"/> array.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="HarvestedProductionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static HarvestedProductionType Deserialize(byte[] data, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(data, version, DeserializeAndTransformFunction)
                : BaseSerializer<HarvestedProductionType>.Deserialize(data);

        /// <summary>
        /// Creates an instance of the <see cref="HarvestedProductionType"/> class from a StanForD 2010
        /// data stream. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="stream">The <see cref="Stream"/> instance to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="HarvestedProductionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static HarvestedProductionType Deserialize(Stream stream, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(stream, version, DeserializeAndTransformFunction)
                : BaseSerializer<HarvestedProductionType>.Deserialize(stream);

        /// <summary>
        /// Creates an instance of the <see cref="HarvestedProductionType"/> class from a StanForD 2010
        /// XmlElement instance. The data will be schema validated, meaning that an exception will be thrown
        /// if a schema error is found. If <see cref="doTransform"/> is <b>true</b>, a version
        /// transform will be performed that transforms the input file to version <b>StanForD 2010 v3.3</b>.
        /// You can specify the version number by using the <see cref="version"/> parameter, or leave it
        /// blank for automatic version determination.
        /// </summary>
        /// <param name="xmlElement">The <see cref="XmlElement"/> to process.</param>
        /// <param name="doTransform">If <b>true</b>, then the data will be transformed to version <b>StanForD 2010 v3.3</b>.</param>
        /// <param name="version">The version number, or NULL for automatic version determination.</param>
        /// <returns>An instance of the <see cref="HarvestedProductionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static HarvestedProductionType Deserialize(System.Xml.XmlElement xmlElement, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.Deserialize<HarvestedProductionType>(xmlElement, version, DeserializeAndTransformFunction)
                : BaseSerializer<HarvestedProductionType>.Deserialize(xmlElement);

        /// <summary>
        /// Creates an instance of the <see cref="HarvestedProductionType"/> class from a (base64 encoded) string.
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
        /// <returns>An instance of the <see cref="HarvestedProductionType"/> class that represents the file. The data type of the
        /// returned instance will always be StanForD v3.3.</returns>
        public static HarvestedProductionType DeserializeFromString(string data, bool isBase64 = false, bool doTransform = true, string version = null)
            => doTransform
                ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestedProductionType>(data, isBase64, version, DeserializeAndTransformFunction)
                : BaseSerializer<HarvestedProductionType>.DeserializeFromString(data, isBase64);

        /// <summary>
        /// The function that does the actual deserialize and transform for this type.
        /// </summary>
        /// <param name="stream"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        internal static HarvestedProductionType DeserializeAndTransformFunction(Stream stream, String version)
        {
            // When no version is given, GetVersion reads it from the same stream that is
            // deserialized below, so deserialization starts from wherever GetVersion leaves the
            // stream. A version passed by the caller is used as is and is not checked against the
            // document.
            if (version == null)
                version = GetVersion(stream);

            // Only the exact string "3.3" is read straight into this type. Any other value,
            // including variants such as "3.30" or one with surrounding spaces, is read through
            // the Common type with that version and then converted by Transform.To, so the caller
            // always gets a v3.3 instance.
            return version == "3.3"
                ? BaseSerializer<HarvestedProductionType>.Deserialize(stream)
                : Transform.To(Common.HarvestedProductionType.Deserialize(stream, version));
        }

        #endregion

        #region IHarvestedProductionType implementations

        /// <summary>
        /// Explicit implementation lets the header be used through IHarvestedProductionType while
        /// the public property keeps the concrete MessageHeaderType, since XmlSerializer cannot
        /// serialize an interface-typed member.
        /// </summary>
        IMessageHeaderType IHarvestedProductionType.HarvestedProductionHeader
        {
            get => HarvestedProductionHeader;
            // The cast uses as, so a header from any other IMessageHeaderType implementation is
            // stored as null instead of throwing. The assignment goes through the public property
            // and raises PropertyChanged for HarvestedProductionHeader.
            set => HarvestedProductionHeader = value as MessageHeaderType;
        }

        StanForD2010.IMachineHarvestedProductionType[] IHarvestedProductionType.Machine
        {
            // The stored array itself is returned, seen through array covariance. Writing an
            // element of another IMachineHarvestedProductionType implementation into it throws
            // ArrayTypeMismatchException.
            get => Machine;
            // The as cast tests the runtime type of the array, not of its elements. An array
            // created as IMachineHarvestedProductionType[] becomes null here even when every
            // element is a MachineHarvestedProductionType. Only arrays created as
            // MachineHarvestedProductionType[] or a derived element type are kept.
            set => Machine = value as MachineHarvestedProductionType[];
        }

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            // As with the header, an extension that is not an ExtensionType is stored as null
            // without any error.
            set => Extension = value as ExtensionType;
        }

        #endregion

        #region IMessageDocumentType

        /// <summary>
        /// The interface exposes the category as IMessageCategoryType, while the XML attribute is
        /// the MessageCategoryType enum. Transform.To converts in both directions, so the enum
        /// field stays the only stored value.
        /// </summary>
        IMessageCategoryType IMessageDocumentType.messageType
        {
            get => Transform.To(messageType);
            // Setting through the interface goes through the public messageType property and
            // raises PropertyChanged("messageType"). The constructor starts this value at hpr.
            set => messageType = Transform.To(value);
        }

        #endregion

        #region Merge functions

        /// <summary>
        /// Takes the input list of hpr files, deserializes them and merges
        /// them into a list of <see cref="HarvestedProductionType"/> that is returned to the caller.
        /// </summary>
        /// <param name="hprFiles">A list of hpr files to be merged.</param>
        /// <returns>A list of hpr files that is already merged.</returns>
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<string> hprFiles)
            => V3p6.HarvestedProductionType.Merge(hprFiles)
                .Select(x => StanForD2010.Transform.ToV3p3(x));

        /// <summary>
        /// Takes the input list of hpr streams, deserializes them and merges
        /// them into a list of <see cref="HarvestedProductionType"/> that is returned to the caller.
        /// </summary>
        /// <param name="streams">A list of hpr streams to be merged.</param>
        /// <returns>A list of hpr streams that is already merged.</returns>
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<Stream> streams)
            => V3p6.HarvestedProductionType.Merge(streams)
                .Select(x => StanForD2010.Transform.ToV3p3(x));

        /// <summary>
        /// Takes the input list of hpr byte arrays, deserializes them and merges
        /// them into a list of <see cref="HarvestedProductionType"/> that is returned to the caller.
        /// </summary>
        /// <param name="bytes">A list of hpr byte arrays to be merged.</param>
        /// <returns>A list of hpr byte arrays that is already merged.</returns>
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<byte[]> bytes)
            => V3p6.HarvestedProductionType.Merge(bytes)
                .Select(x => StanForD2010.Transform.ToV3p3(x));

        /// <summary>
        /// Takes the input list of hpr objects and merges
        /// them into a list of <see cref="HarvestedProductionType"/> that is returned to the caller.
        /// </summary>
        /// <param name="hprs">A list of hprs to be merged.</param>
        /// <returns>A list of hprs that is already merged.</returns>
        public static IEnumerable<HarvestedProductionType> Merge(IEnumerable<IHarvestedProductionType> hprs)
            => V3p6.HarvestedProductionType.Merge(hprs)
                .Select(x => StanForD2010.Transform.ToV3p3(x));

        #endregion
    }
}
