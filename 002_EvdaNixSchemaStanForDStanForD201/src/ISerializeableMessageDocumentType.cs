/*
 * Declares the validation and serialization operations shared by message documents such as
 * ISpeciesGroupInstructionType and ITotalHarvestedProductionType. The TryValidate overloads check
 * the object itself, an XML stream or a file path, and report the problem through validationError.
 * The serialize methods write to a path, a caller's stream, a new MemoryStream, a string, a byte
 * array or an XmlElement.
 */
using System.IO;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public partial interface ISerializeableMessageDocumentType {
        bool TryValidate(out string validationError);
        bool TryValidate(Stream xmlStream, out string validationError);
        bool TryValidate(string path, out string validationError);
        /// <summary>
        /// compression defaults to CompressionMethod.None and entryName to null, so a call that
        /// leaves both out writes uncompressed output.
        /// </summary>
        bool TrySerialize(string path, out string validationError, CompressionMethod compression = CompressionMethod.None, string entryName = null, bool createIfError = false);
        bool TrySerialize(Stream stream, out string validationError, CompressionMethod compression = CompressionMethod.None, string entryName = null, bool createIfError = false);
        void Serialize(Stream stream, CompressionMethod compression = CompressionMethod.None, string entryName = null);
        MemoryStream Serialize(CompressionMethod compression = CompressionMethod.None, string entryName = null);
        void Serialize(string path, CompressionMethod compression = CompressionMethod.None, string entryName = null);
        string SerializeToString(bool toBase64 = false);
        byte[] SerializeToByteArray(CompressionMethod compression = CompressionMethod.None, string entryName = null);
        System.Xml.XmlElement SerializeToXmlElement();
    }
}
