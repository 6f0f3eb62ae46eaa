/*
 * Validates an XML string against a schema file, gathering validation messages into the
 * ValidationError property, and converts objects to and from XML with XmlSerializer. Validate
 * relies on OnValidationEvent to collect the messages, and its result depends only on whether that
 * text is empty after the document has been read.
 */
using System.Windows;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.IO;
using SilviA.Classes;
using System.Xml;

namespace App.Threading
{
    class XmlSchemaValidator : EventHandlingHelperClass
    {
        private string validationError;
        public XmlSchemaValidator()
        {
        }

        public string ValidationError
        {
            get
            {
                return validationError;
            }

            set
            {
                this.SetProperty(ref validationError, value, Strings.GetString(111132));
            }
        }

        internal bool Validate(string xml, string schemaPath)
        {
            XmlSchema schema = XmlSchema.Read(new FileStream(schemaPath, FileMode.Open, FileAccess.Read), new ValidationEventHandler(OnValidationEvent));

            XmlSchemaSet set = new XmlSchemaSet(); XmlSchema addedSchema = set.Add(schema);
            // Reset here so text left over from an earlier call does not count against this
            // document.
            ValidationError = "";
            XmlReaderSettings settings = new XmlReaderSettings();
            settings.ValidationType = ValidationType.Schema;
            settings.Schemas = set;

            settings.ValidationEventHandler += new ValidationEventHandler(OnValidationEvent);
            var stringReader = new StringReader(xml);
            XmlReader reader = XmlReader.Create(stringReader, settings);
            
            // Reading to the end drives validation; with a handler attached, schema errors go to
            // OnValidationEvent instead of being thrown, while XML that is not well formed still
            // throws.
            while (reader.Read()) { }
            reader.Close();

            if (ValidationError != string.Empty)
            {
                return false;
            }

            return true;
        }

        private void OnValidationEvent(object sender, ValidationEventArgs e)
        {
            // Each message is added on its own line through the property setter, so the text grows
            // with every event.
            ValidationError += e.Message + System.Environment.NewLine;
        }

        internal static string SerializeToXml(object value, bool useNamespaces)
        {
            XmlSerializer serializer = new XmlSerializer(value.GetType());
            StringWriter writer = new StringWriter();
            
            if (useNamespaces)
            {
                // Two prefix-to-namespace pairs from the string table are declared for the written
                // root element.
                XmlSerializerNamespaces namespaces = new XmlSerializerNamespaces();
                
                namespaces.Add(Strings.GetString(159859), Strings.GetString(159864));
                namespaces.Add(Strings.GetString(111223), Strings.GetString(111230));
                serializer.Serialize(writer, value, namespaces);
            }
            else
            {
                serializer.Serialize(writer, value);
            }

            return writer.ToString();
        }

        internal static T DeserializeFromXml<T>(string xml)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            var stringReader = new StringReader(xml);

            var xtr = new XmlTextReader(stringReader);
            // With no resolver, external DTDs and entities referenced by the input are not
            // fetched.
            xtr.XmlResolver = null;
            T result = (T)serializer.Deserialize(xtr);

            xtr.Close();
            stringReader.Close();
            return result;
        }
    }
}
