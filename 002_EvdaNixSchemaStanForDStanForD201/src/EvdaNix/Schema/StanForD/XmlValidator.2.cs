/*
 * Checks an XML stream against XSD schema streams and gathers every schema and validation message
 * instead of stopping at the first one. The public stream overload wraps the stream in an
 * XmlReader and passes it to the private overload. That overload loads all schemas into one set
 * and then reads the document to its end through a validating reader. ValidationError is cleared
 * at the start of each call, so one instance can be reused.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace EvdaNix.Schema.StanForD
{
    class XmlValidator
    {
        public string ValidationError { get; private set; } = "";

        private bool ValidateXml(XmlReader xmlReader, List<Stream> schemaStreams, bool omitXmlResolver)
        {
            ValidationError = "";
            XmlSchemaSet schemaSet = new XmlSchemaSet();

            foreach (Stream s in schemaStreams)
            {
                // Rewinds each schema stream so the same streams can be read again on later calls.
                s.Position = 0;
                XmlSchema schema = XmlSchema.Read(s, ValidationCallBack);

                if (omitXmlResolver)
                {
                    schemaSet.XmlResolver = null;
                }
                schemaSet.Add(schema);
            }
            XmlReaderSettings settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                Schemas = schemaSet,
            };
            settings.ValidationEventHandler += ValidationCallBack;
            using (XmlReader reader = XmlReader.Create(xmlReader, settings))
            {
                while (reader.Read())
                {
                }
            }
            // Any recorded message, including schema read errors and warnings, makes the result
            // false.
            if (ValidationError.Length > 0)
                return false;
            return true;
        }

        private void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            ValidationError = ValidationError + e.Message + Environment.NewLine;
        }

        public bool ValidateXml(Stream xmlStream, List<Stream> schemaStreams, bool omitXmlResolver)
        {
            using (XmlReader xmlReader = XmlReader.Create(xmlStream))
                return ValidateXml(xmlReader, schemaStreams, omitXmlResolver);
        }
    }
}
