/*
 * Creates version 3.3 StanForD 2010 envelope files from serialized objects and reads such files
 * back. AddObject converts an object to XML text, assigns a message category from the file
 * extension and appends the message to a private list. SaveStanForD2010Envelope puts that list
 * into the envelope behind the StanForD2010Envelope property, stamps version 3.3 and its date, and
 * saves through StanForD2010Helpers. OpenStanForD2010Envelope replaces the envelope from disk
 * without filling the list, so saves contain only added messages.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Text;
using System.Xml;
using System.Collections.Generic;

namespace EvdaNix.StanForD
{
	/// <summary>
	/// Reads and writes StanForD 2010 envelope files of version 3.3.
	/// </summary>
    public class StanForD2010EnvelopeInterface_v3p3
    {
        #region Private members
        /// <summary>
        /// Backing field for StanForD2010Envelope; null until a load, a property read or an
        /// assignment.
        /// </summary>
        private Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType m_StanForD2010Envelope;
        #endregion

        #region Public methods
        #region Control handling
        #region Files

        /// <summary>
        /// Open StanForD envelope file of version 3.3.
        /// </summary>
        /// <param name="filename">Sökväg och filnamn</param>
        public void OpenStanForD2010Envelope(string filename)
        {
            // Stored before the check, so an empty file still replaces the current envelope before
            // the exception is thrown.
            m_StanForD2010Envelope = StanForD2010Helpers.LoadStanForD2010File<Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType>(filename);
            // Reading via the property turns a null loader result into a fresh envelope before the
            // array is read.
            if (StanForD2010Envelope.StanForD2010Message.Length == 0)
                throw new Exception("Filen innehåller inget data.");
        }

        /// <summary>
        /// Used to write object to file
        /// </summary>
        /// <param name="filename">Sökväg och filnamn</param>
        public string SaveStanForD2010Envelope(string filename)
        {
            // A name that is empty or all whitespace returns a Swedish refusal; null fails on
            // Trim.
            if (filename.Trim() == "") return "Inget filnamn angivet. Operationen avbryts";

            // Only AddObject fills this list, so saving right after opening a file, with nothing
            // added, returns the refusal below.
            if (m_StanForD2010MessageList.Count == 0)
            {
                return "Inga meddelanden är inkluderade i filen. Operationen avbryts.";
            }

            // Skapa om nödvändigt
            if (!string.IsNullOrEmpty(Path.GetDirectoryName(filename)) && !(Directory.Exists(Path.GetDirectoryName(filename))))
                Directory.CreateDirectory(Path.GetDirectoryName(filename));

            // The property read ensures the field exists for the save call below, which passes the
            // field. The list is copied and kept, so each save writes every message added so far.
            StanForD2010Envelope.StanForD2010Message = m_StanForD2010MessageList.ToArray();

            // Must come first, since versionDate is derived from this string.
            StanForD2010Envelope.version = "3.3";
            StanForD2010Envelope.versionDate = StanForD2010Helpers.GetDateTimeForVersion(StanForD2010Envelope.version);
            StanForD2010Helpers.SaveStanForD2010File<Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType>(filename, m_StanForD2010Envelope);
            // Returns a Swedish status string holding the path; callers judge the result by this
            // text.
            return filename + " skapad.";

        }
        #endregion
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets a StanForD2010EnvelopeType object.
        /// </summary>
        public Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType StanForD2010Envelope
        {
            get
            {
                // Supplies an empty envelope on first read, so the getter never returns null, even
                // after null was assigned.
                if (m_StanForD2010Envelope == null)
                {
                    m_StanForD2010Envelope = new Schema.StanForD.StanForD2010.V3p3.StanForD2010EnvelopeType();
                }
                return m_StanForD2010Envelope;
            }
            set
            {
                // Null is accepted and replaced on the next read.
                m_StanForD2010Envelope = value;
            }
        }
        #endregion

        #region StanForD2010 methods
        #region fdi
        /// <summary>
        /// Lägger till ett object som ett meddelande i meddelandelistan.
        /// </summary>
        /// <param name="objectToAdd">object att lägga till i listan</param>
        /// <param name="fileName">Filnamn</param>
        public void AddObject(object objectToAdd, string fileName)
        {
            // Serialization follows the runtime type; null input throws here.
            var sObject = new XmlSerializer(objectToAdd.GetType());

            var msObject = new MemoryStream();
            var xwObject = new XmlTextWriter(msObject, Encoding.UTF8) {Namespaces = true};

            var ns = new System.Xml.Serialization.XmlSerializerNamespaces();
            // This set replaces the defaults, leaving xsi as the only declared prefix and omitting
            // the default xsd declaration.
            ns.Add( "xsi", "http://www.w3.org/2001/XMLSchema-instance" );

            sObject.Serialize(xwObject, objectToAdd, ns);
            // GetBuffer includes unused capacity, so the decoded text can end in NUL characters
            // that are trimmed away below.
            string xmlData = System.Text.Encoding.UTF8.GetString(msObject.GetBuffer());

            // Strips anything before the first character with code 60, for instance a UTF-8
            // preamble; without one, IndexOf yields -1 and Substring throws.
            xmlData = xmlData.Substring(xmlData.IndexOf(Convert.ToChar(60)));
            // Keeps everything through the last character with code 62, dropping the trailing
            // padding.
            xmlData = xmlData.Substring(0, (xmlData.LastIndexOf(Convert.ToChar(62)) + 1));

            var xDocument = new Schema.StanForD.StanForD2010.V3p3.StanForD2010MessageType();

            // Matching ignores case; unlisted extensions leave messageCategory at its default.
            string curExt = Path.GetExtension(fileName).ToLower();

            if(curExt == ".oin")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.OBJECTINFO;
            }
            else if(curExt == ".env")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.env;
            }
            else if (curExt == ".fdi")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.FELLEDTREEINFO;
            }
            else if (curExt == ".foi")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.FORWARDERINFO;
            }
            else if (curExt == ".fpr")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.FORWARDERPRODUCTION;
            }
            else if (curExt == ".fqc")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.FORWARDERQUALITY;
            }
            else if (curExt  == ".hpr")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.HARVESTERPRODUCTION;
            }
            else if (curExt == ".hqc")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.HARVESTERQUALITY;
            }
            else if (curExt == ".mom")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.MONITORINGACTIVE;
            }
            else if (curExt == ".ogi")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.OBJECTIVEINFO;
            }
            else if (curExt == ".ogr")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.OBJECTIVERESULT;
            }
            else if (curExt == ".spi")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.SPECIFICATIONINFO;
            }
            else if (curExt == ".thp")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.TRUCKPRODUCTION;
            }
            else if (curExt == ".pin")
            {
                xDocument.messageCategory = Schema.StanForD.StanForD2010.V3p3.MessageCategoryType.PLAN;
            }

            // The name as supplied, path included, is stored as the document name.
            xDocument.MessageDocument = new Schema.StanForD.StanForD2010.V3p3.MessageType {DocumentName = fileName};

            // The XML text is embedded without encoding.
            var byteArrayDocument = new Schema.StanForD.StanForD2010.V3p3.EmbeddedType {encodingMethod = Schema.StanForD.StanForD2010.V3p3.EmbeddedTypeEncodingMethod.None, Value = xmlData};
            xDocument.MessageDocument.Item = byteArrayDocument;

            // Appended in call order with duplicates kept; written only when a save runs.
            m_StanForD2010MessageList.Add(xDocument);
        }
        #endregion

        #region IStanForD2010SpecProvider Members

        /// <summary>
        /// Readonly fixes the reference only; the list grows with every AddObject and is never
        /// emptied.
        /// </summary>
        private readonly List<Schema.StanForD.StanForD2010.V3p3.StanForD2010MessageType> m_StanForD2010MessageList = new List<Schema.StanForD.StanForD2010.V3p3.StanForD2010MessageType>();
        #endregion
        #endregion
        #endregion
    }
}
