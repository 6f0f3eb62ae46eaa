using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD
{
    /// <summary>
    /// Base for one serializer per document type; derived classes supply the schema version and the
    /// embedded schema streams used by Validate.
    /// </summary>
    public abstract class BaseSerializer<T>
    {
        private XmlSerializer _xmlSerializer = new XmlSerializer(typeof(T));
        public abstract DateTime VersionDate { get; }
        public abstract string Version { get; }
        public abstract List<Stream> GetSchemaStreams();

        /// <summary>
        /// Serializes an Xml-object to a stream that could be written ot a file or elsewere.
        /// </summary>
        /// <param name="xmlObj">Xml-object to serialize into the stream</param>
        /// <param name="xmlStream">Stream where the xml should be written. This stream should be empty.</param>
        /// <param name="validate">defines if the serializer should check that the Xml-object is validated agains the proper schema after writing to the stream.</param>
        public void SerializeToStream(T xmlObj, Stream xmlStream, bool validate = false)
        {
            if (xmlObj == null)
                throw new ArgumentNullException("Argument [xmlObj] får inte vara en nullreferens!");
            if (xmlStream == null)
                throw new ArgumentNullException("Argument [xmlStream] får inte vara en nullreferens!");
            // Passing null settings picks the private overload, so the writer uses XmlWriter
            // defaults and no xsi namespace prefix is added.
            SerializeToStream(xmlObj, xmlStream, null);
            // Validation runs after writing, so an invalid object still ends up in the caller's
            // stream before the exception is raised.
            if (validate)
                Validate(xmlStream);
        }

        /// <summary>
        /// Serializes an Xml-object to a string that could be written to a file or elsewere.
        /// </summary>
        /// <param name="xmlObj">Xml-object to serialize to a string</param>
        /// <param name="validate">defines if the serializer should check that the Xml-object is validated agains the proper schema before writing to the string.</param>
        public string SerializeToString(T xmlObj, bool validate = false)
        {
            if (xmlObj == null)
                throw new ArgumentNullException("Argument [xmlObj] får inte vara en nullreferens!");

            // The memory stream is disposed with the reader, so the string must be read before
            // leaving this block.
            using (MemoryStream stream = new MemoryStream())
            {
                SerializeToStream(xmlObj, stream, null);
                // Validate leaves the position wherever its reader stopped, so the rewind below is
                // needed before reading the text back.
                if (validate)
                    Validate(stream);
                stream.Position = 0;
                // The bytes are decoded as UTF-8, which matches the XmlWriter default encoding
                // used when no settings are given.
                using (StreamReader xmlStreamReader = new StreamReader(stream, Encoding.UTF8))
                    return xmlStreamReader.ReadToEnd();
            }
        }

        private void SerializeToStream(T xmlObj, Stream xmlStream, XmlWriterSettings settings)
        {
            // Disposing the writer flushes it but does not close the caller's stream, so the
            // stream stays usable for validation or reading.
            using (XmlWriter writer = XmlWriter.Create(xmlStream, settings))
                _xmlSerializer.Serialize(writer, xmlObj);
        }

        #region Deserialize...

        /// <summary>
        /// Deserialize a stream that contain xml to an Xml-object.
        /// </summary>
        /// <param name="xmlStream">Stream with the content that should be deserialized.</param>
        /// <param name="validate">Defines if the stream should be validated against the schema before deserialization.</param>
        /// <exception cref="ArgumentNullException">When the xmlStream parameter is null.</exception>
        public T DeserializeStream(Stream xmlStream, bool validate = false)
        {
            if (xmlStream == null)
                throw new ArgumentNullException("Argument [xmlStream] får inte vara en nullreferens!");
            if (validate)
                Validate(xmlStream);
            // Rewinding is needed both after validation and for streams already read, so the
            // stream must be seekable.
            xmlStream.Position = 0;
            // Disposing this reader also closes the caller's stream, so the stream cannot be
            // reused after deserializing.
            using (StreamReader streamReader = new StreamReader(xmlStream, false))
                return (T)_xmlSerializer.Deserialize(streamReader);
        }

        /// <summary>
        /// Deserialize a string with XML into an Xml-object
        /// </summary>
        /// <param name="xmlString">String with xml content that should be deserialized.</param>
        /// <param name="validate">Defines if the stream should be validated against the schema before deserialization.</param>
        public T DeserializeXmlString(string xmlString, bool validate = false)
        {
            // Null input fails inside GetBytes with ArgumentNullException before DeserializeStream
            // is reached.
            using (Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlString)))
                return DeserializeStream(stream, validate);
        }

        #endregion

        #region Validation

        /// <summary>
        /// Verifies that all XML content in the stream follows the relevant schema.
        /// If someone has placed XML content in a stream that is not validated by the proper schemafile a XmlSchemaValidationException will be raised.
        /// </summary>
        /// <param name="xmlStream">Stream with XML-content that will be verified by a schemafile.</param>
        /// <exception cref="System.Xml.Schema.XmlSchemaValidationException">When the XML-content cant be validated by the proper schemafile.</exception>
        public void Validate(Stream xmlStream)
        {
            // A new validator per call keeps error text from earlier calls out of the message.
            XmlValidator validator = new XmlValidator();
            // Validation always starts from the beginning, whatever the caller's position, so the
            // stream must be seekable.
            xmlStream.Position = 0;
            if (!validator.ValidateXml(xmlStream, GetSchemaStreams(), false))
                throw new System.Xml.Schema.XmlSchemaValidationException("Failure to validate xml." + Environment.NewLine +
                                                                         "Validation Error:" + Environment.NewLine + validator.ValidationError);
        }

        #endregion

        /// <summary>
        /// These members forward to the static Serializer, which uses its own reader settings and
        /// adds the xsi namespace prefix when writing.
        /// </summary>
        public T Deserialize(string path) => Serializer.Deserialize<T>(path);

        public T Deserialize(Stream stream) => Serializer.Deserialize<T>(stream);

        public void Serialize(string path, T t)
            => Serializer.Serialize<T>(path, t);

        public void Serialize(Stream stream, T t)
            => Serializer.Serialize<T>(stream, t);

        public Stream Serialize(T t)
            => Serializer.Serialize<T>(t);

        public XmlElement SerializeToXmlElement(T t) => Serializer.SerializeToXmlElement<T>(t);
    }
}
