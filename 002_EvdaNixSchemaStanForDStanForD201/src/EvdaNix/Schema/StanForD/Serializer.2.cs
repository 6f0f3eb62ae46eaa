// ReSharper disable UnusedMember.Global
namespace EvdaNix.Schema.StanForD
{
    using System.IO;
    using System.Xml; 
    using System.Xml.Serialization;

    /// <summary>
    /// Static XML helpers that the BaseSerializer wrappers call; each call builds a new
    /// XmlSerializer for T rather than caching one.
    /// </summary>
    public static class Serializer 
    {
        /// <summary>
        /// Passed to every Serialize call here, so the written root element declares the xsi
        /// prefix.
        /// </summary>
        private static readonly XmlSerializerNamespaces SerializerNamespaces;
        private static readonly XmlReaderSettings ReaderSettings;

        static Serializer()
        {
            SerializerNamespaces = new XmlSerializerNamespaces();
            SerializerNamespaces.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // ConformanceLevel.Auto lets Deserialize accept a fragment as well as a full document,
            // and comments and whitespace are skipped.
            ReaderSettings = new XmlReaderSettings()
                                {
                                    ConformanceLevel = ConformanceLevel.Auto,
                                    IgnoreComments = true,
                                    IgnoreWhitespace = true,
                                };
        }

        // ReSharper disable once UnusedMember.Global
        public static T Deserialize<T>(string filedataPath)
        {
            // FileMode.Open throws if the file does not exist.
            using (var fs = new FileStream(filedataPath, FileMode.Open, FileAccess.Read))
                return Deserialize<T>(fs);
        }

        public static T Deserialize<T>(Stream stream)
        {
            // The caller's stream is not closed when the reader is disposed, because CloseInput is
            // left at its default of false.
            using (XmlReader reader = XmlReader.Create(stream, ReaderSettings))
            {
                var s =  new XmlSerializer(typeof(T));
                return (T)s.Deserialize(reader);
            }
        }

        // ReSharper disable once UnusedMember.Global
        public static void Serialize<T>(string filedataPath, T t)
        {
            // FileMode.Create overwrites an existing file or creates a new one.
            using (var fs = new FileStream(filedataPath, FileMode.Create, FileAccess.Write))
                Serialize(fs, t);
        }

        public static void Serialize<T>(Stream stream, T t)
        {

            var s = new XmlSerializer(typeof(T));
            using (var fs = XmlWriter.Create(stream))
                s.Serialize(fs, t, SerializerNamespaces);
        }

        public static Stream Serialize<T>(T t)
        {
            var result = new MemoryStream();
            Serialize(result, t);
            // The stream is rewound so the caller reads from the start; the caller owns and must
            // dispose it.
            result.Position = 0;
            return result;
        }

        public static XmlElement SerializeToXmlElement<T>(T x)
        {
            var xmlDocument = new XmlDocument();
            // The writer must be disposed before DocumentElement is read, so that the serialized
            // content is committed to the document.
            using (var writer = xmlDocument.CreateNavigator().AppendChild())
                new XmlSerializer(typeof (T)).Serialize(writer, x, SerializerNamespaces);
            return xmlDocument.DocumentElement;
        }

        /// <summary>
        /// Reads only the root element's version attribute without deserializing, and returns an
        /// empty string when it is absent; seekable streams are rewound before and after, while
        /// non-seekable ones are left consumed.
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
