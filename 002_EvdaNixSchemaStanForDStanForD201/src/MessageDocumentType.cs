/*
 * Reads StanForD 2010 message documents of any supported schema version from streams, byte arrays,
 * files, strings and XML elements, and converts message text from one version to another. The
 * general helpers let Compression.TryDecompress swap in a decompressed stream, hand the stream to
 * a caller-supplied deserializer, and dispose only the stream they created, so the caller keeps
 * owning the input. The specialized part plugs DeserializeFunction into those helpers, detecting
 * the version when none is given and dispatching to that version's own deserializer. Transform
 * builds on this to read, convert and reserialize a whole message.
 */
using System;
using System.IO;
using System.Xml;

namespace EvdaNix.Schema.StanForD.StanForD2010
{
    public static partial class MessageDocumentType
    {
        #region general

        internal static T Deserialize<T>(Stream inStream, Func<Stream, T> deserialize)
        {
            // The decompressed stream is disposed in finally even when deserialize throws;
            // inStream is left open because it belongs to the caller.
            var stream = Compression.TryDecompress(inStream, out var decompressedStream) ? decompressedStream : inStream;
            try
            {
                return deserialize.Invoke(stream);
            }
            finally
            {
                decompressedStream?.Dispose();
            }
        }

        /// <summary>
        /// The bytes are wrapped in a MemoryStream that is owned and disposed here, and the stream
        /// overload is reused so decompression is handled in one place.
        /// </summary>
        internal static T Deserialize<T>(byte[] data, Func<Stream, T> deserialize)
        {
            using (var stream = new MemoryStream(data))
            {
                return Deserialize(stream, deserialize);
            }
        }

        internal static T Deserialize<T>(string file, Func<Stream, T> deserialize)
        {
            using (var stream = File.OpenRead(file))
            {
                return Deserialize(stream, deserialize);
            }
        }

        internal static T Deserialize<T>(this Stream inStream, string version, Func<Stream, string, T> deserialize)
        {
            var stream = Compression.TryDecompress(inStream, out var decompressedStream) ? decompressedStream : inStream;
            try
            {
                return deserialize.Invoke(stream, version);
            }
            finally
            {
                decompressedStream?.Dispose();
            }
        }

        internal static T Deserialize<T>(this byte[] data, string version, Func<Stream, string, T> deserialize)
        {
            using (var stream = new MemoryStream(data))
            {
                return Deserialize(stream, version, deserialize);
            }
        }

        internal static T Deserialize<T>(this string file, string version, Func<Stream, string, T> deserialize)
        {
            using (var stream = File.OpenRead(file))
            {
                return Deserialize(stream, version, deserialize);
            }
        }

        internal static T Deserialize<T>(this XmlElement xmlElement, string version, Func<Stream, string, T> deserialize)
        {
            return DeserializeFromString(xmlElement?.OuterXml, false, version, deserialize);
        }

        /// <summary>
        /// isBase64 selects how the text becomes bytes: Base64 decoding for encoded payloads, UTF-8
        /// otherwise, and invalid Base64 throws FormatException from Convert. A null string,
        /// including the OuterXml of a null element, gives default(T) without calling deserialize.
        /// </summary>
        internal static T DeserializeFromString<T>(this string data, bool isBase64, string version, Func<Stream, string, T> deserialize)
        {
            if (data == null) return default;
            using (var stream = new MemoryStream(isBase64 ? Convert.FromBase64String(data) : System.Text.Encoding.UTF8.GetBytes(data)))
            {
                return Deserialize(stream, version, deserialize);
            }
        }

        /// <summary>
        /// The message type is chosen from the root element name before full deserialization; for a
        /// non-seekable stream, GetMessageType returns null as the type.
        /// </summary>
        internal static object Deserialize(Stream inStream, Func<string, Type> getTypeByName)
        {
            var stream = Compression.TryDecompress(inStream, out var decompressedStream) ? decompressedStream : inStream;
            try
            {
                return StanForD.Serializer.Deserialize(stream, GetMessageType(stream, getTypeByName));
            }
            finally
            {
                decompressedStream?.Dispose();
            }
        }

        /// <summary>
        /// This peeks at the root element: MoveToContent skips the declaration and whitespace, and
        /// the root tag name goes to getTypeByName. A null or non-seekable stream gives null
        /// because its position could not be restored.
        /// </summary>
        internal static Type GetMessageType(Stream inStream, Func<string, Type> getTypeByName)
        {
            if (inStream == null || !inStream.CanSeek) return null;
            var stream = Compression.TryDecompress(inStream, out var decompressedStream) ? decompressedStream : inStream;
            try
            {
                stream.Position = 0;
                using (var reader = XmlReader.Create(stream))
                {
                    reader.MoveToContent();
                    return getTypeByName.Invoke(reader.Name);
                }
            }
            finally
            {
                // Rewinding inStream in finally lets the caller read the same stream again from
                // the start, even after a failure.
                inStream.Position = 0;
                decompressedStream?.Dispose();
            }
        }

        #endregion general

        #region specialized

        internal static IMessageDocumentType DeserializeFunction(Stream inStream, string version = null)
        {
            var stream = Compression.TryDecompress(inStream, out var decompressedStream) ? decompressedStream : inStream;
            try
            {
                // The version is detected from the stream only when the caller passes none; an
                // explicit version skips detection.
                version ??= Serializer.GetVersion(stream);
                if (version == "2.0") version = "2.1"; // for backward compatibility only (new version 2.1 will replace version 2.0)
                switch (version)
                {
                    case "2.1": return V2p1.MessageDocumentType.Deserialize(stream);
                    case "3.0": return V3p0.MessageDocumentType.Deserialize(stream);
                    case "3.1": return V3p1.MessageDocumentType.Deserialize(stream);
                    case "3.2": return V3p2.MessageDocumentType.Deserialize(stream);
                    case "3.3": return V3p3.MessageDocumentType.Deserialize(stream);
                    case "3.4": return V3p4.MessageDocumentType.Deserialize(stream);
                    case "3.5": return V3p5.MessageDocumentType.Deserialize(stream);
                    case "3.6": return V3p6.MessageDocumentType.Deserialize(stream);
                    case "4.0": return V4p0.MessageDocumentType.Deserialize(stream);
                    case "4.1": return V4p1.MessageDocumentType.Deserialize(stream);
                    // Any version not listed above throws NotImplementedException with the version
                    // text as its message.
                    default: throw new NotImplementedException(version);
                }
            }
            finally
            {
                decompressedStream?.Dispose();
            }
        }

        /// <summary>
        /// All public overloads route through the general helpers with DeserializeFunction, so
        /// compressed input is accepted in every form.
        /// </summary>
        public static IMessageDocumentType Deserialize(Stream s, string version = null) => Deserialize(s, version, DeserializeFunction);
        public static IMessageDocumentType Deserialize(string path, string version = null) => Deserialize(path, version, DeserializeFunction);
        public static IMessageDocumentType Deserialize(byte[] data, string version = null) => Deserialize(data, version, DeserializeFunction);

        public static IMessageDocumentType Deserialize(XmlElement xmlElement, string version = null)
        {
            using (var stream = StanForD.Serializer.XmlElementToStream(xmlElement))
            {
                return Deserialize(stream, version, DeserializeFunction);
            }
        }

        /// <summary>
        /// The string is encoded as UTF-8 and handed to the byte-array overload; a null string
        /// throws from GetBytes.
        /// </summary>
        public static IMessageDocumentType DeserializeString(string s, string version = null) => Deserialize(System.Text.Encoding.UTF8.GetBytes(s), version);

        /// <summary>
        /// Returns the input unchanged when it is null, already at toVersion, or deserializes to
        /// null. Otherwise it deserializes, applies transform, serializes the result with
        /// SerializeToString(false), and re-encodes to Base64 when the input was Base64. The
        /// transform result must implement ISerializeableMessageDocumentType or the cast throws.
        /// </summary>
        internal static string Transform(string s, string toVersion, bool isBase64, Func<IMessageDocumentType, IMessageDocumentType> transform)
        {
            if (s == null) return null;
            IMessageDocumentType p;
            using (var input = new MemoryStream(isBase64 ? Convert.FromBase64String(s) : System.Text.Encoding.UTF8.GetBytes(s)))
            {
                var fromVersion = Serializer.GetVersion(input);
                if (fromVersion == toVersion) return s;
                // Passing the already detected fromVersion skips a second version detection inside
                // DeserializeFunction.
                p = Deserialize(input, fromVersion);
            }
            if (p == null) return s;
            var t = transform.Invoke(p);
            var output = ((ISerializeableMessageDocumentType)t).SerializeToString(false);
            return isBase64 ? StanForD.Serializer.ToBase64String(output) : output;
        }

        #endregion specialized
    }
}
