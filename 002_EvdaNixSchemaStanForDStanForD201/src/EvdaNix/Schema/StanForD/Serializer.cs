/*
 * Converts objects to and from XML with XmlSerializer, using streams, byte arrays, files, strings,
 * base64 text and XmlElement nodes. Most overloads reduce to Deserialize(Stream, Type) or
 * Serialize(Stream, object, Type), and the generic ones just pass typeof(T) and cast the result.
 * The namespace, reader and writer settings are built once in the static constructor and shared by
 * every call. A null Type makes most methods return null or write nothing instead of throwing.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD
{
    public static class Serializer
    {
        /// <summary>
        /// Passed to each Serialize call, this makes xsi the only declared prefix, in place of the
        /// default xsi and xsd declarations on the root element.
        /// </summary>
        private static readonly XmlSerializerNamespaces SerializerNamespaces;
        private static readonly XmlReaderSettings ReaderSettings;
        private static readonly XmlWriterSettings WriterSettings;

        static Serializer()
        {
            SerializerNamespaces = new XmlSerializerNamespaces();
            SerializerNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // Auto conformance accepts both full documents and fragments; comments and
            // insignificant whitespace are skipped before XmlSerializer sees them.
            ReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };
            WriterSettings = new XmlWriterSettings
            {
                Indent = true
            };
        }


        /* Convert from/to base64_string */
        public static string FromBase64String(string s)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(s));
        }

        public static string ToBase64String(string s)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(s));
        }

        public static Stream XmlElementToStream(XmlElement element)
        {
            var stream = new MemoryStream();
            // By default, XmlWriter.Create leaves the stream open when the writer is disposed, so
            // the stream can still be rewound and returned afterwards.
            using (var writer = XmlWriter.Create(stream))
            {
                element.WriteTo(writer);
                writer.Flush();
            }
            stream.Position = 0;
            return stream;
        }

        /* As stream */
        public static object Deserialize(Stream inStream, Type t)
        {
            Stream decompressed;
            // Compression.TryDecompress decides whether the input is compressed; when it succeeds,
            // its stream is read instead of inStream.
            var stream = Compression.TryDecompress(inStream, out decompressed) ? decompressed : inStream;
            
            try
            {
                XmlSerializer Deserializer = new XmlSerializer(t);
                using (XmlReader reader = XmlReader.Create(stream, ReaderSettings))
                {
                    return Deserializer.Deserialize(reader);
                }
            }
            finally
            {
                // Only the decompressed stream is disposed here; the caller's inStream stays open
                // and is still the caller's to close.
                decompressed?.Dispose();
            }
        }
        

        //
        // Summary:
        //     Deserializes the XML document contained by the specified byte array.
        //
        // Parameters:
        //   data (byte[]):
        //     The bytes that contain the XML document to deserialize.
        //   type (System.Type):
        //     Type of output object.
        //
        // Returns:
        //     The System.Object being deserialized.
        //
        // Exceptions:
        //   T:System.InvalidOperationException:
        //     An error occurred during deserialization. The original exception is available
        //     using the System.Exception.InnerException property.
        public static object Deserialize(byte[] data, Type t)
        {
            // A null type returns before the array is wrapped; data itself must not be null,
            // because the MemoryStream constructor rejects null.
            if (t == null)
            {
                return null;
            }

            using (var memoryStream = new MemoryStream(data))
            {
                return Deserialize(memoryStream, t);
            }
        }

        //
        // Summary:
        //     Deserializes the XML document contained by the specified file.
        //
        // Parameters:
        //   filedataPath (string):
        //     Path to a readable File that contains the XML document to deserialize.
        //   type (System.Type):
        //     Type of output object.
        //
        // Returns:
        //     The System.Object being deserialized.
        //
        // Exceptions:
        //   T:System.InvalidOperationException:
        //     An error occurred during deserialization. The original exception is available
        //     using the System.Exception.InnerException property.
        public static object Deserialize(string filedataPath, Type t)
        {
            if (t == null)
            {
                return null;
            }

            // Opens the file read-only; a missing file throws before any deserialization starts.
            using (var fileStream = new FileStream(filedataPath, FileMode.Open, FileAccess.Read))
            {
                return Deserialize(fileStream, t);
            }
        }
        
        /* from xml__element */
        public static object Deserialize(XmlElement xmlElement, Type t)
        {
            if (t == null)
            {
                return null;
            }

            // Reads the node directly, so neither decompression nor ReaderSettings apply on this
            // path.
            var serializer = new XmlSerializer(t);
            using (var nodeReader = new XmlNodeReader(xmlElement))
            {
                return serializer.Deserialize(nodeReader);
            }
        }

        /* from other than as stream or xml_element */
        // 
        // Summary:
        //     Deserializes the XML document contained by the specified System.String,
        //     optionally base64 encoded.
        //
        // Parameters:
        //   data:
        //     the System.String that contains the XML document to deserialize.
        //   type (System.Type):
        //     Type of output object.
        //
        // Returns:
        //     The System.Object being deserialized.
        //
        // Exceptions:
        //   T:System.InvalidOperationException:
        //     An error occurred during deserialization. The original exception is available
        //     using the System.Exception.InnerException property.
        public static object DeserializeFromString(string data, Type t, bool isBase64 = false)
        {
            if (t == null)
            {
                return null;
            }
            // Both branches go through the byte-array overload, so compressed content is still
            // detected after base64 decoding; plain text is taken as UTF-8.
            return Deserialize(isBase64 ? Convert.FromBase64String(data) : Encoding.UTF8.GetBytes(data), t);
        }

        //  As generic method.
        public static T Deserialize<T>(Stream stream)
        {
            return (T)Deserialize(stream, typeof(T));
        }

        public static T Deserialize<T>(byte[] data)
        {
            return (T)Deserialize(data, typeof(T));
        }

        public static T Deserialize<T>(string filedataPath)
        {
            return (T)Deserialize(filedataPath, typeof(T));
        }

        public static T Deserialize<T>(XmlElement xmlElement)
        {
            return (T)Deserialize(xmlElement, typeof(T));
        }

        public static T DeserializeFromString<T>(string data, bool isBase64 = false)
        {
            return (T)DeserializeFromString(data, typeof(T), isBase64);
        }

        public static void Serialize(Stream stream, object x, Type t)
        {
            if (t == null)
            {
                return;
            }
            // Builds a new XmlSerializer on every call. The output is indented, declares only the
            // xsi prefix, and is written through a CustomXmlWriter wrapper.
            var serializer = new XmlSerializer(t);
            using (var writer = new CustomXmlWriter(XmlWriter.Create(stream, WriterSettings)))
            {
                serializer.Serialize(writer, x, SerializerNamespaces);
            }
        }

        public static void Serialize(string filedataPath, object x, Type t)
        {
            // FileMode.Create truncates an existing file, and it does so even when t is null and
            // nothing is then written.
            using (var stream = new FileStream(filedataPath, FileMode.Create, FileAccess.Write))
            {
                Serialize(stream, x, t);
            }
        }

        public static MemoryStream Serialize(object x, Type t)
        {
            if (t == null)
            {
                return null;
            }

            var serialized = new MemoryStream();
            Serialize(serialized, x, t);
            // Rewound so the caller can read the XML from the start; the caller owns the returned
            // stream and must dispose it.
            serialized.Position = 0;
            return serialized;
        }

        public static byte[] SerializeToByteArray(object x, Type t)
        {
            using (var stream = Serialize(x, t))
            {
                return stream.ToArray();
            }
        }

        public static string SerializeToString(object x, Type t)
        {
            if (t == null)
            {
                return null;
            }
            // StreamReader detects and drops a UTF-8 byte order mark, so the returned string holds
            // no BOM character.
            using (var stream = Serialize(x, t))
            using (var reader = new StreamReader(stream, Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }

        public static string SerializeToString(object x, Type t, bool toBase64)
        {
            // Base64-encodes the serialized bytes, so DeserializeFromString with isBase64 set to
            // true reverses it.
            return toBase64 ? Convert.ToBase64String(SerializeToByteArray(x, t)) : SerializeToString(x, t);
        }

        public static XmlElement SerializeToXmlElement(object x, Type t)
        {
            var doc = new XmlDocument();
            var serializer = new XmlSerializer(t);
            // The navigator's writer builds nodes inside doc and must be disposed before
            // DocumentElement holds the full tree; WriterSettings and CustomXmlWriter are not used
            // on this path.
            using (var writer = doc.CreateNavigator().AppendChild())
            {
                serializer.Serialize(writer, x, SerializerNamespaces);
            }
            return doc.DocumentElement;
        }
        
        public static void Serialize<T>(Stream stream, T t)
        {
            Serialize(stream,(object)t, typeof(T));
        }

        public static void Serialize<T>(string filedataPath, T t)
        {
            Serialize(filedataPath,(object)t, typeof(T));
        }

        public static Stream Serialize<T>(T t)
        {
            return Serialize((object)t, typeof(T));
        }

        public static byte[] SerializeToByteArray<T>(T t)
        {
            return SerializeToByteArray((object)t, typeof(T));
        }

        public static XmlElement SerializeToXmlElement<T>(T x)
        {
            return SerializeToXmlElement((object)x, typeof(T));
        }

        public static string SerializeToString<T>(T t, bool toBase64 = false)
        {
            return SerializeToString((object)t, typeof(T), toBase64);
        }

        /// <summary>
        /// Reads only as far as the root element and returns its version attribute, or an empty
        /// string if the root has none. A seekable stream is rewound before and after, so the same
        /// stream can be deserialized next; a non-seekable stream is left partly consumed.
        /// </summary>
        public static string GetVersion(Stream s)
        {
            try
            {
                if (s.CanSeek)
                {
                    s.Position = 0;
                }
                using (var reader = XmlReader.Create(s))
                {
                    reader.MoveToContent();
                    return reader.GetAttribute("version") ?? string.Empty;
                }
            }
            finally
            {
                if (s.CanSeek)
                {
                    s.Position = 0;
                }
            }
        }
    }

}
