/*
 * Checks an XML stream against one or more XSD streams. Every message reported while reading the
 * schemas or the document is recorded in ValidationError, and the result is true only when no
 * message arrived.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Schema;

namespace EvdaNix.Schema.StanForD
{
    public class XmlValidator
    {
        public string ValidationError { get; private set; } = "";

        private bool ValidateXml(XmlReader xmlReader, IEnumerable<Stream> schemaStreams, bool omitXmlResolver)
        {
            // Cleared first, so the property reflects only the latest call on this instance.
            ValidationError = "";
            var schemaSet = new XmlSchemaSet();
            foreach (var schemaStream in schemaStreams)
            {
                // Each schema stream is rewound first and disposed once read, so it must be
                // seekable and cannot be reused by the caller afterwards.
                using (schemaStream)
                {
                    schemaStream.Position = 0;
                    var schema = XmlSchema.Read(schemaStream, ValidationCallBack);
                    if (omitXmlResolver)
                    {
                        // With no resolver, includes and imports inside the schemas are not
                        // fetched from outside.
                        schemaSet.XmlResolver = null;
                    }
                    schemaSet.Add(schema);
                }
            }

            var settings = new XmlReaderSettings
            {
                ValidationType = ValidationType.Schema,
                Schemas = schemaSet
            };
            settings.ValidationEventHandler += ValidationCallBack;

            using (var reader = XmlReader.Create(xmlReader, settings))
            {
                // Reading to the end is what drives validation; the empty loop lets
                // ValidationCallBack fire for each problem found.
                while (reader.Read()) { }
            }

            if (ValidationError.Length > 0)
            {
                return false;
            }

            return true;
        }
  
        private void ValidationCallBack(object sender, ValidationEventArgs e)
        {
            ValidationError = ValidationError + e.Message + Environment.NewLine;
        }


        public bool ValidateXml(Stream xmlStream, IEnumerable<Stream> schemaStreams, bool omitXmlResolver = true)
        {
            using (var xml= XmlReader.Create(xmlStream))
            {
                return ValidateXml(xml,schemaStreams, omitXmlResolver);
            }
        }
    }
}
