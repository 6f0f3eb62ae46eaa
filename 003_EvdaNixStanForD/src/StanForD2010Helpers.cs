/*
 * Reads, writes and compresses StanForD 2010 XML messages with XPath and XmlSerializer, and
 * converts objects to XmlElement extension nodes and back. Version lookups read the first version
 * attribute found anywhere in a document, whether it comes from a string, a file path or a stream.
 * They map it to a string, a StanForD2010VersionEnum value or a fixed DateTime. Zipped input goes
 * through GetZipEntry, which buffers only the first archive entry into a MemoryStream, and a file
 * path counts as zipped when it ends in z. The public load, save and version methods catch every
 * exception and return default, false, Unknown or an empty string, while the internal Deserialize
 * and Serialize helpers let exceptions through to them.
 */
using EvdaNix.BaseTypes;
using EvdaNix.Helpers;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;


namespace EvdaNix.StanForD
{
    /// <summary>
    /// The class keeps no state between calls: each method builds its own readers, writers and
    /// serializers.
    /// </summary>
    public static class StanForD2010Helpers
    {
        /// <summary>
        /// Get datetime for StanForD version, If version not supported return default datetime value
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static DateTime GetDateTimeForVersion(string version)
        {
            // Only the exact strings "2.1" through "3.6" are recognized. "2.0", "4.0", "4.1", any
            // other text and null all fall to default and give DateTime.MinValue.
            switch (version)
            {
                case "2.1":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V2P1);
                case "3.0":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P0);
                case "3.1":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P1);
                case "3.2":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P2);
                case "3.3":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P3);
                case "3.4":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P4);
                case "3.5":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P5);
                case "3.6":
                    return GetDateTimeForVersion(StanForD2010VersionEnum.V3P6);
                default:
                    return new DateTime();
            }
        }

        /// <summary>
        /// Get datetime for StanForD version, If version not supported return default datetime value
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        public static DateTime GetDateTimeForVersion(StanForD2010VersionEnum version)
        {
            // Each known version maps to one fixed date. Unknown, V4P0, V4P1 and any other value
            // give default(DateTime), which callers can compare against DateTime.MinValue.
            switch (version)
            {
                case StanForD2010VersionEnum.V2P1:
                    return new DateTime(2013, 2, 5);
                case StanForD2010VersionEnum.V3P0:
                    return new DateTime(2014, 2, 6);
                case StanForD2010VersionEnum.V3P1:
                    return new DateTime(2015, 2, 6);
                case StanForD2010VersionEnum.V3P2:
                    return new DateTime(2016, 2, 4);
                case StanForD2010VersionEnum.V3P3:
                    return new DateTime(2017, 2, 6);
                case StanForD2010VersionEnum.V3P4:
                    return new DateTime(2018, 2, 6);
                case StanForD2010VersionEnum.V3P5:
                    return new DateTime(2019, 2, 7);
                case StanForD2010VersionEnum.V3P6:
                    return new DateTime(2020, 2, 7);
                case StanForD2010VersionEnum.Unknown:
                    return new DateTime();
                default:
                    return new DateTime();
            }
        }

        /// <summary>
        /// Get message version from StanForD xml string
        /// </summary>
        /// <param name="xml">StanForD xml string</param>
        /// <returns>Message version</returns>
        public static string GetStanForD2010FileVersionFromXml(string xml)
        {
            try
            {
                //Remove byte order mark from xml string if set
                byte[] preamble = Encoding.UTF8.GetPreamble();
                // removeThis is the UTF-8 preamble decoded as text, a one-character string. When
                // StartsWith matches, Remove drops that many characters from the front.
                string removeThis = System.Text.Encoding.UTF8.GetString(preamble);

                if (xml.StartsWith(removeThis))
                {
                    xml = xml.Remove(0, removeThis.Length);
                }

                //Xml headers with encoding set as utf-8 will break the string input
                xml = xml.Replace("utf-8", "utf-16");

                //Create string reader to open file as stream
                var stringReader = new StringReader(xml);

                // Read as XPath
                var doc = new XPathDocument(XmlReader.Create(stringReader));

                // //@version selects the first version attribute in document order at any depth.
                // If there is none, SelectSingleNode gives null, the .Value access throws, and the
                // catch turns that into "".
                var msgVersion = doc.CreateNavigator().SelectSingleNode("//@version").Value;

                stringReader.Close();

                return msgVersion;
            }
            catch
            {
                // Null input, malformed XML and a missing version attribute all end here as an
                // empty string instead of an exception.
                return "";
            }
        }

        /// <summary>
        /// Get message version from StanForD message file
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetStanForD2010FileVersion(string path)
        {
            try
            {
                // A missing file returns "" without trying to open anything.
                if (!File.Exists(path))
                {
                    return "";
                }

                //Create string reader to open file as stream
                Stream stringReader = OpenFileAsStream(path);

                // Read as XPath
                var doc = new XPathDocument(XmlReader.Create(stringReader));

                string msgVersion;

                // OpenFileAsStream has already extracted the first zip entry for paths ending in
                // z, so the XPath query sees plain XML either way.
                msgVersion = doc.CreateNavigator().SelectSingleNode("//@version").Value;

                stringReader.Close();

                return msgVersion;

            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Get message version from StanForD message file and returns version as an enum
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static StanForD2010VersionEnum GetStanForD2010FileVersionEnum(string path)
        {
            string verionString;

            try
            {
                if (!File.Exists(path))
                {
                    return StanForD2010VersionEnum.Unknown;
                }

                var stringReader = OpenFileAsStream(path);
                // Read as XPath
                var doc = new XPathDocument(XmlReader.Create(stringReader));

                verionString = doc.CreateNavigator().SelectSingleNode("//@version").Value;

                stringReader.Close();
            }
            catch
            {
                // Any error while opening or reading gives Unknown, the same result as an
                // unrecognized version string.
                return StanForD2010VersionEnum.Unknown;
            }

            // Both "2.0" and "2.1" map to V2P1. "4.0" and "4.1" are recognized here, although
            // GetDateTimeForVersion has no date for them.
            switch (verionString)
            {
                case "2.0": 
                case "2.1":                    
                    return StanForD2010VersionEnum.V2P1;
                    
                case "3.0":
                    return StanForD2010VersionEnum.V3P0;
                case "3.1":
                    return StanForD2010VersionEnum.V3P1;
                case "3.2":
                    return StanForD2010VersionEnum.V3P2;
                case "3.3":
                    return StanForD2010VersionEnum.V3P3;
                case "3.4":
                    return StanForD2010VersionEnum.V3P4;
                case "3.5":
                    return StanForD2010VersionEnum.V3P5;
                case "3.6":
                    return StanForD2010VersionEnum.V3P6;
                case "4.0":
                    return StanForD2010VersionEnum.V4P0;
                case "4.1":
                    return StanForD2010VersionEnum.V4P1;
                default:
                    return StanForD2010VersionEnum.Unknown;
            }

        }

        /// <summary>
        /// Get version from stream containing StanForD2010 file
        /// </summary>
        /// <param name="stream">StanForD file as stream</param>
        /// <param name="zipped">Is this file zipped</param>
        /// <param name="closeStream">Close file stream after parsing version</param>
        /// <returns></returns>
        public static string GetStanForD2010FileVersion(Stream stream, bool zipped,bool closeStream = true)
        {
            try
            {
                // The stream must be seekable. It is rewound so the read starts at the beginning,
                // whatever the caller did with it before.
                stream.Position = 0;

                string verionString;

                if (zipped)
                {
                    //Create new stream where the unzipped message will go
                    Stream zipStream = null;

                    // leaveOpen true keeps the caller's stream open after the archive is disposed,
                    // so it can still be rewound and optionally closed below.
                    using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                    {
                        // The first entry is copied into a new MemoryStream. An empty archive
                        // leaves zipStream null, XmlReader.Create then throws, and the catch
                        // returns "".
                        GetZipEntry(ref zipStream, archive);
                    }

                    // Read as XPath
                    var doc = new XPathDocument(XmlReader.Create(zipStream));

                    verionString = doc.CreateNavigator().SelectSingleNode("//@version").Value;

                    zipStream.Close();
                }
                else
                {
                    var memoryStream = new MemoryStream();
                    XmlReader stringReader;

                    // A MemoryStream is read directly. Any other stream type is first copied into
                    // memoryStream and read from there.
                    if (stream as MemoryStream != null)
                    {
                        stringReader = XmlReader.Create(stream);
                    }
                    else
                    {
                        stream.CopyTo(memoryStream);
                        memoryStream.Position = 0;
                        stringReader = XmlReader.Create(memoryStream);
                    }


                    // Read as XPath
                    var doc = new XPathDocument(stringReader);

                    verionString = doc.CreateNavigator().SelectSingleNode("//@version").Value;

                    memoryStream.Close();
                }

                // The stream is rewound again so a caller passing closeStream false can read it a
                // second time, for example to deserialize it with LoadStanForD2010File.
                stream.Position = 0;

                if (closeStream)
                {
                    stream.Close();
                }

                return verionString;
            }
            catch
            {
                // On failure the stream is neither rewound nor closed, whatever closeStream says.
                return "";
            }
        }


        /// <summary>
        /// Zip StanForD message.
        /// </summary>
        /// <param name="srcFile">Input file</param>
        /// <param name="dstFile">Output zip file</param>
        /// <returns>Returns the path of the output file.</returns>
        public static string ZipAFile(string srcFile, string dstFile)
        {
            // Both a missing source and a destination containing '*' throw FileNotFoundException
            // without a message.
            if (!File.Exists(srcFile))
            {
                throw new FileNotFoundException();
            }

            if (dstFile.Contains('*'))
            {
                throw new FileNotFoundException();
            }

            // The existing file is deleted so that the Update-mode open starts a fresh archive
            // instead of adding an entry to an old one.
            if (File.Exists(dstFile))
            {
                File.Delete(dstFile);
            }

            using (ZipArchive zip = ZipFile.Open(dstFile, ZipArchiveMode.Update))
            {
                // The entry is named after the source file alone, without directories: for example
                // "data\msg.xml" becomes the entry "msg.xml".
                zip.CreateEntryFromFile(srcFile, Path.GetFileName(srcFile));
            }
            return dstFile;
        }

        /// <summary>
        /// Zip a stream
        /// </summary>
        /// <param name="srcFile"></param>
        /// <param name="entryName"></param>
        /// <returns></returns>
        /// <exception cref="Exception"></exception>
        public static Stream ZipAFile(Stream srcFile, string entryName)
        {
            // A null or empty entry name throws a plain Exception carrying the message text shown.
            if (string.IsNullOrEmpty(entryName))
                throw new Exception("Entryname måste anges.");

            // srcFile must be seekable. It is rewound so its whole content, not just the rest
            // after its current position, goes into the entry.
            srcFile.Position = 0;
            var returnStream = new MemoryStream();

            // leaveOpen true lets disposing the archive write the zip directory into returnStream
            // without closing it.
            using (var archive = new ZipArchive(returnStream, ZipArchiveMode.Create, true))
            {
                var zipFileEntry = archive.CreateEntry(entryName, CompressionLevel.Optimal);
                using (var zipEntryStream = zipFileEntry.Open())
                {
                    srcFile.CopyTo(zipEntryStream);
                }
            }


            // The stream is rewound so the caller can read the zip bytes immediately. The caller
            // owns the returned stream and must dispose it.
            returnStream.Position = 0;
            return returnStream;
        }

        /// <summary>
        /// Zip a stream with entryname set to "StanForD"
        /// </summary>
        /// <param name="srcFile"></param>
        /// <returns></returns>
        public static Stream ZipAFile(Stream srcFile)
        {
            // Uses the fixed entry name "StanForD".
            return ZipAFile(srcFile,"StanForD");
        }

        /// <summary>
        /// Load StanForD xml message from a filepath
        /// </summary>
        /// <typeparam name="T">Message object to load</typeparam>
        /// <param name="path"></param>
        /// <returns>Stanford message as object</returns>
        public static T LoadStanForD2010File<T>(string path)
        {
            try
            {
                // A missing file, bad XML or a wrong T all give default(T), which is null for
                // reference types, so callers must check the result.
                return DeserializeObject<T>(path);
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// Load StanForD xml message from stream
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stream"></param>
        /// <param name="zipped"></param>
        /// <returns></returns>
        public static T LoadStanForD2010File<T>(Stream stream, bool zipped)
        {
            try
            {
                // For zipped input, DeserializeObject disposes the caller's stream through the
                // ZipArchive, even when the load succeeds.
                return DeserializeObject<T>(stream, zipped);
            }
            catch
            {
                return default;
            }
        }

        /// <summary>
        /// Save StanForD xml message
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="path"></param>
        /// <param name="stanForDObjectToSave"></param>
        /// <returns></returns>
        public static bool SaveStanForD2010File<T>(string path, T stanForDObjectToSave)
        {
            try
            {
                // The extension comes from the path itself. For "Out\msg.XML",
                // SerializeObjectToFile lowers it to ".xml", sees it differs from ".XML", and
                // rebuilds the same "Out\msg.XML", so the name is kept.
                string ext = Path.GetExtension(path);

                SerializeObjectToFile(path, stanForDObjectToSave, ext);

                return true;
            }
            catch
            {
                // Any failure while creating directories, opening the file or serializing returns
                // false, and the exception is discarded.
                return false;
            }
        }

        /// <summary>
        /// Save StanForD xml message
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="stanForDObjectToSave"></param>
        /// <param name="s"></param>
        /// <returns>bool</returns>
        public static bool SaveStanForD2010File<T>(T stanForDObjectToSave, ref MemoryStream s)
        {
            try
            {

                // The XML is written at s's current position and s is left after the written data,
                // so the caller must rewind it before reading.
                SerializeObjectToStream(stanForDObjectToSave, ref s);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Create new extension objects that can be added to a StanForD message like , Rotmy or TimberInMachineExt. 
        /// The extension object must be inside of a <ObjectXXX></ObjectXXX> tag in the string otherwise the objects will not be created from the string.
        /// </summary>
        /// <param name="objectToAdd"></param>
        /// <returns></returns>
        public static XmlElement CreateExtensionObject(object objectToAdd)
        {
            XmlDocument doc = new XmlDocument();
            // The object goes through SerializeObjectToXml, so the element carries only the xsi
            // declaration and the type's own root name. The returned element belongs to the new
            // XmlDocument, so it must go through ImportNode before it can be inserted into another
            // document.
            doc.LoadXml(SerializeObjectToXml(objectToAdd));

            return doc.DocumentElement;
        }

        /// <summary>
        /// Create new extension objects that can be added to a StanForD message like , Rotmy or TimberInMachineExt. 
        /// The extension object must be inside of a <ObjectXXX></ObjectXXX> tag in the string otherwise the objects will not be created from the string.
        /// </summary>
        /// <param name="objectToAdd"></param>
        /// <returns></returns>
        public static XmlElement CreateExtensionObject2(object objectToAdd)
        {
            XmlDocument doc = new XmlDocument();
            // The serializer writes straight into doc through a navigator writer. No
            // XmlSerializerNamespaces are passed, so XmlSerializer's default namespace
            // declarations appear. The using block must end before DocumentElement is read,
            // because disposing the writer completes the write.
            using (XmlWriter writer = doc.CreateNavigator().AppendChild())
            {
                XmlSerializer serializer = new XmlSerializer(objectToAdd.GetType());
                serializer.Serialize(writer, objectToAdd);
            }

            return doc.DocumentElement;
        }

        /// <summary>
        /// Deserialize xml objects with namespace prefix, for example extension objects for StanForD messages. The extension object must be inside a
        /// <ObjectXXX></ObjectXXX> tag otherwise the objects will not be created.
        /// </summary>
        /// <param name="xml"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T DeserializeXml<T>(XmlElement xml)
        {
            // OuterXml re-parses the element on its own, apart from the document that owns it.
            var stringReader = new StringReader(xml.OuterXml);

            var xmlReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };

            object result;

            try
            {
                using (var xmlReader = XmlReader.Create(stringReader, xmlReaderSettings))
                {
                    var serializer = new XmlSerializer(typeof(T));

                    // Exceptions from Deserialize propagate to the caller; the finally block below
                    // still closes the string reader.
                    result = serializer.Deserialize(xmlReader);

                    xmlReader.Close();
                }
            }
            finally
            {
                stringReader.Close();
            }

            // A result that is not a T, including null, gives default(T).
            return result is T variable ? variable : default;
        }

        /// <summary>
        /// Only the first entry in archive order is read. It is copied into returnStream, which is
        /// created if null or else written to at its current position. For an empty archive the
        /// loop never runs, and returnStream stays as passed in and is not rewound.
        /// </summary>
        private static void GetZipEntry(ref Stream returnStream, ZipArchive archive)
        {
            foreach (var entry in archive.Entries)
            {
                using (var stream = entry.Open())
                {
                    if (returnStream == null)
                    {
                        returnStream = new MemoryStream();
                    }

                    stream.CopyTo(returnStream);
                }

                returnStream.Position = 0;

                //Only read one file from zip
                break;
            }
        }

        private static Stream OpenFileAsStream(string path)
        {
            Stream stringReader = null;

            // Zip detection uses only the last character of the path, ignoring case, so any path
            // ending in z or Z is opened as an archive and loaded into memory. Other paths open as
            // a read-only FileStream that the caller must close.
            if (path.ToLower().EndsWith("z"))
            {
                using (ZipArchive archive = ZipFile.OpenRead(path))
                {
                    GetZipEntry(ref stringReader, archive);
                }
            }
            else
            {
                stringReader = new FileStream(path, FileMode.Open, FileAccess.Read);
            }

            return stringReader;
        }

        internal static T DeserializeObject<T>(Stream stream, bool zipped)
        {
            // The stream must be seekable; deserializing always starts from its beginning.
            stream.Position = 0;

            var xmlReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };

            object objectResult;

            // fileSteam is allocated on every call but only read in the zipped branch.
            Stream fileSteam = new MemoryStream();

            if (zipped)
            {
                // This ZipArchive is created without leaveOpen, so disposing it also closes the
                // caller's stream, which cannot be read again after a zipped load.
                using (var archive = new ZipArchive(stream))
                {
                    GetZipEntry(ref fileSteam, archive);
                }
            }

            if (zipped)
            {
                using (var xmlReader = XmlReader.Create(fileSteam, xmlReaderSettings))
                {
                    var serializer = new XmlSerializer(typeof(T));

                    objectResult = serializer.Deserialize(xmlReader);

                    fileSteam.Close();
                }
            }
            else
            {
                // Unzipped input is read straight from the caller's stream.
                // XmlReaderSettings.CloseInput defaults to false, so disposing the reader leaves
                // that stream open.
                using (var xmlReader = XmlReader.Create(stream, xmlReaderSettings))
                {
                    var serializer = new XmlSerializer(typeof(T));

                    objectResult = serializer.Deserialize(xmlReader);

                }
            }

            // The cast throws InvalidCastException if the serializer produced another type; the
            // public Load wrappers catch it.
            return (T)objectResult;

        }

        internal static T DeserializeObject<T>(string path)
        {
            var xmlReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };


            object objectResult;

            using (var stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                Stream fileSteam = new MemoryStream();

                // Uses the same z-suffix rule as OpenFileAsStream. The FileStream belongs to the
                // outer using, and disposing the archive closes it as well.
                if (path.ToLower().EndsWith("z"))
                {
                    using (var archive = new ZipArchive(stream))
                    {
                        GetZipEntry(ref fileSteam, archive);
                    }

                    using (var xmlReader = XmlReader.Create(fileSteam, xmlReaderSettings))
                    {
                        var serializer = new XmlSerializer(typeof(T));

                        objectResult = serializer.Deserialize(xmlReader);

                        fileSteam.Close();
                    }

                }
                else
                {
                    using (var xmlReader = XmlReader.Create(stream, xmlReaderSettings))
                    {
                        var serializer = new XmlSerializer(typeof(T));

                        objectResult = serializer.Deserialize(xmlReader);

                    }
                }
            }

            return (T)objectResult;
        }

        /// <summary>
        /// Same flow as the generic stream overload, but the type is chosen at run time and the
        /// result is returned uncast.
        /// </summary>
        internal static object DeserializeObject(Stream stream, bool zipped, Type t)
        {
            stream.Position = 0;
            var xmlReaderSettings = new XmlReaderSettings
            {
                ConformanceLevel = ConformanceLevel.Auto,
                IgnoreComments = true,
                IgnoreWhitespace = true
            };

            object objectResult;

            Stream fileSteam = new MemoryStream();

            if (zipped)
            {
                using (var archive = new ZipArchive(stream))
                {
                    GetZipEntry(ref fileSteam, archive);
                }
            }

            if (zipped)
            {
                using (var xmlReader = XmlReader.Create(fileSteam, xmlReaderSettings))
                {
                    var serializer = new XmlSerializer(t);

                    objectResult = serializer.Deserialize(xmlReader);

                    fileSteam.Close();
                }
            }
            else
            {
                using (var xmlReader = XmlReader.Create(stream, xmlReaderSettings))
                {
                    var serializer = new XmlSerializer(t);

                    objectResult = serializer.Deserialize(xmlReader);

                }
            }

            return objectResult;
        }



        /// <summary>
        /// Serialize object to xml using XmlSerializer. Namespaces are handled correctly.
        /// </summary>
        /// <param name="objectToSerialize"></param>
        /// <returns></returns>
        public static string SerializeObjectToXml(object objectToSerialize)
        {
            // Utf8StringWriter reports UTF-8, so XmlTextWriter declares encoding="utf-8" instead
            // of the utf-16 a plain StringWriter would give.
            using (var stream = new Utf8StringWriter())
            {
                using (var writer = new XmlTextWriter(stream))
                {
                    writer.Namespaces = true;
                    var csn = new XmlSerializerNamespaces();
                    csn.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance"); // add xsi namespace prefix - .NET will use the default xml serialization namespaces prefixes.

                    // The runtime type is used, so a derived object serializes as itself and not
                    // as a declared base type.
                    var serializer = new XmlSerializer(objectToSerialize.GetType());
                    serializer.Serialize(writer, objectToSerialize, csn);
                    writer.Flush();

                    // Flush pushes any buffered output into the StringWriter before its text is
                    // read.
                    return stream.ToString();
                }
            }
        }

        internal static void SerializeObjectToStream<T>(T objectToSerialize, ref MemoryStream s)
        {
            // StreamWriter's default encoding is UTF-8 without a byte order mark. Closing
            // streamWriter in the finally block also closes memoryStream but leaves s open.
            var memoryStream = new MemoryStream();
            var streamWriter = new StreamWriter(memoryStream);

            var csn = new XmlSerializerNamespaces();
            csn.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

            // typeof(T) is used rather than the runtime type, so a derived object the serializer
            // does not know throws InvalidOperationException, which SaveStanForD2010File turns
            // into false.
            var serializer = new XmlSerializer(typeof(T));
            try
            {
                serializer.Serialize(streamWriter, objectToSerialize, csn);

                memoryStream.Position = 0;

                memoryStream.CopyTo(s);
            }
            finally
            {
                streamWriter.Close();
            }
        }

        internal static void SerializeObjectToFile<T>(string path, T objectToSerialize, string fileExtension)
        {

            // An empty or all-whitespace path throws FileNotFoundException.
            if (!path.Trim().Any())
                throw new FileNotFoundException();

            // A missing parent directory is created. A bare file name has an empty directory part,
            // so nothing is created and the file goes to the current directory.
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(path)) && !Directory.Exists(Path.GetDirectoryName(path)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            }

            // The comparison is against the lower-cased extension of path. When it differs, the
            // path is rebuilt in the same directory with fileExtension appended to the file name.
            if (Path.GetExtension(path).ToLowerInvariant() != fileExtension)
            {
                var dir = Path.GetDirectoryName(path);
                if (dir != null)
                    path = Path.Combine(dir, Path.GetFileNameWithoutExtension(path) + fileExtension);
            }

            // append false overwrites any existing file. Encoding.GetEncoding("UTF-8") writes a
            // byte order mark at the start of the file.
            using (var streamWriter = new StreamWriter(path, false, Encoding.GetEncoding("UTF-8")))
            {
                var csn = new XmlSerializerNamespaces();
                csn.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

                var serializer = new XmlSerializer(typeof(T));
                try
                {
                    serializer.Serialize(streamWriter, objectToSerialize, csn);
                }
                finally
                {
                    streamWriter.Close();
                }
            }
        }
    }

    /// <summary>
    /// UTF8 writer for serializing XML that contains international characters.
    /// </summary>
    public class Utf8StringWriter : StringWriter
    {
        /// <summary>
        /// Only the reported encoding changes, which XML writers use for the declaration; the text
        /// itself stays an ordinary .NET string.
        /// </summary>
        public override Encoding Encoding => Encoding.UTF8;
    }
}
