/*
 * Adds entry points that turn a path, bytes, stream, XML element or string into a
 * HarvestingQualityControlType, plus explicit interface members that expose its fields through
 * interface types. With transformation on, each entry point hands a version and
 * DeserializeAndTransformFunction to the shared MessageDocumentType helper. That function picks
 * direct reading or conversion from the Common type by version.
 */
using System.IO;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    public partial class HarvestingQualityControlType
    {
        IMessageCategoryType IMessageDocumentType.messageType {
          // messageType goes through the enum To overloads, which throw NotSupportedException for
          // any unlisted value.
          get => Transform.To(messageType);
          set => messageType = Transform.To(value);
        }

        /// <summary>
        /// With doTransform false the input is read straight into this type and version is ignored;
        /// the other overloads split the same way.
        /// </summary>
        public static HarvestingQualityControlType Deserialize(
          string path,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(path, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(path);

        public static HarvestingQualityControlType Deserialize(
          byte[] data,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(data, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(data);

        public static HarvestingQualityControlType Deserialize(
          Stream stream,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(stream, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(stream);

        public static HarvestingQualityControlType Deserialize(
          XmlElement xmlElement,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.Deserialize<HarvestingQualityControlType>(xmlElement, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.Deserialize(xmlElement);

        public static HarvestingQualityControlType DeserializeFromString(
          string data,
          bool isBase64 = false,
          bool doTransform = true,
          string version = null) =>
          doTransform
            ? StanForD2010.MessageDocumentType.DeserializeFromString<HarvestingQualityControlType>(data, isBase64, version, DeserializeAndTransformFunction)
            : BaseSerializer<HarvestingQualityControlType>.DeserializeFromString(data, isBase64);

        internal static HarvestingQualityControlType DeserializeAndTransformFunction(
          Stream stream,
          string version)
        {
            // A null version is read from the stream itself, and that same stream is then
            // deserialized.
            version = version ?? Serializer.GetVersion(stream);
            // Only the exact string "3.2" is read directly; any other version is parsed as
            // Common.HarvestingQualityControlType and converted with Transform.To.
            return version == "3.2" ? BaseSerializer<HarvestingQualityControlType>.Deserialize(stream) : Transform.To(Common.HarvestingQualityControlType.Deserialize(stream, version));
        }

        IMessageHeaderType IHarvestingQualityControlType.HarvestingQualityControlHeader {
          get => HarvestingQualityControlHeader;
          // The as cast stores null, rather than throwing, when the header is another class
          // implementing the interface.
          set => HarvestingQualityControlHeader = value as MessageHeaderType;
        }

        IMachineHarvestingQualityControlType[] IHarvestingQualityControlType.Machine {
          get => Machine;
          set => Machine = value as MachineHarvestingQualityControlType[];
        }

        IExtensionType IHasExtension.Extension {
          get => Extension;
          set => Extension = value as ExtensionType;
        }
    }
}
