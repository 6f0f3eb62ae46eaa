/*
 * Reads and writes StanForD 2010 envelope files for schema version 3.6. Each AddObject call
 * serializes an object to XML, trims the decoded buffer, and wraps the result as a text-embedded
 * message. The message is tagged with a category picked from the file extension and appended to an
 * internal list. SaveStanForD2010Envelope moves the list into the envelope, sets version 3.6 and
 * the matching date, and writes through StanForD2010Helpers. Loading with OpenStanForD2010Envelope
 * swaps in the file's envelope without touching the list, so saving afterwards replaces the loaded
 * messages with the queued ones.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD;

public class StanForD2010EnvelopeInterface_v3p6
{
    #region Læs och skriv meddelendet til fil

    /// <summary>
    /// Throws when the loaded message array is empty, but the field already holds the loaded
    /// envelope at that point.
    /// </summary>
    public void OpenStanForD2010Envelope(string filename)
    {
        m_StanForD2010Envelope = StanForD2010Helpers.LoadStanForD2010File<StanForD2010EnvelopeType>(filename);

        if (StanForD2010Envelope.StanForD2010Message.Length == 0)
        {
            // File does not contain message
            throw new Exception("Filen innehåller inget data.");
        }
    }

    /// <summary>
    /// Returns a message instead of throwing for an empty name or an empty list, so callers must
    /// check the text. The list is kept after saving, so repeated saves include earlier messages.
    /// </summary>
    public string SaveStanForD2010Envelope(string filename)
    {
        if (filename.Trim() == "")
        {
            return "Inget filnamn angivet. Operationen avbryts";
        }

        if (m_StanForD2010MessageList.Count == 0)
        {
            return "Inga meddelanden är inkluderade i filen. Operationen avbryts.";
        }

        // For a name without a directory part, GetDirectoryName gives an empty string and no
        // directory is created.
        string? directory = Path.GetDirectoryName(filename);
        if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory!);
        }

        // The property call guarantees a non-null envelope before the null-forgiving field access
        // two lines down.
        StanForD2010Envelope.StanForD2010Message = m_StanForD2010MessageList.ToArray();
        StanForD2010Envelope.version = "3.6";
        // Derived from the version string just assigned, keeping version and date consistent.
        m_StanForD2010Envelope!.versionDate =
            StanForD2010Helpers.GetDateTimeForVersion(m_StanForD2010Envelope.version);
        StanForD2010Helpers.SaveStanForD2010File(filename, m_StanForD2010Envelope);

        return filename + " skapad.";
    }

    #endregion

    #region Klass egenskaper

    /// <summary>
    /// Stays null until loaded, set, or created by the property getter.
    /// </summary>
    private StanForD2010EnvelopeType? m_StanForD2010Envelope;

    /// <summary>
    /// On first read an empty envelope is created and kept, so later reads return the same
    /// instance.
    /// </summary>
    public StanForD2010EnvelopeType StanForD2010Envelope
    {
        get
        {
            if (m_StanForD2010Envelope == null)
            {
                m_StanForD2010Envelope = new StanForD2010EnvelopeType();
            }

            return m_StanForD2010Envelope;
        }
        set => m_StanForD2010Envelope = value;
    }

    /// <summary>
    /// Filled only by AddObject; it is the sole source of messages written on save.
    /// </summary>
    private readonly List<StanForD2010MessageType> m_StanForD2010MessageList = new();

    #endregion

    #region Metoder til håndtering av StanForD2010EnvelopeType og StanForD2010MessageType

    /// <summary>
    /// fileName decides the category and becomes the document name; the method itself performs no
    /// file access.
    /// </summary>
    public void AddObject(Object objectToAdd, String fileName)
    {
        //Spara ein instans af objectToAdd til eit XML-str²ng

        XmlSerializer ser = new(objectToAdd.GetType());

        MemoryStream memoryStream = new();
        XmlTextWriter xmlWriter = new(memoryStream, Encoding.UTF8) { Namespaces = true };

        XmlSerializerNamespaces ns = new();
        ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

        ser.Serialize(xmlWriter, objectToAdd, ns);
        // GetBuffer exposes the full internal array, not just the written bytes, so unused
        // trailing bytes and any leading byte-order mark end up in the decoded string.
        String strXML = Encoding.UTF8.GetString(memoryStream.GetBuffer());

        // Fjern un°dvendig möcklighet til de ytra dela af strengen

        strXML = strXML.Substring(strXML.IndexOf(Convert.ToChar(60)));
        // Keeping only the span from the first character with code 60 through the last with code
        // 62 strips those extras. For example, trailing zero characters after the final closing
        // tag are all removed.
        strXML = strXML.Substring(0, strXML.LastIndexOf(Convert.ToChar(62)) + 1);

        // Create a new message type StanForD2010MessageType

        // Typen af meddelandet bassere sig på dateendelser i filnavnet.

        StanForD2010MessageType stanForD2010Message = new();

        // Compared in lower case, so ".HPR" matches ".hpr". Extensions not listed, or none at all,
        // leave messageCategory unchanged from the new message.
        String filExstension = Path.GetExtension(fileName).ToLower();
        if (filExstension == ".oin")
        {
            // Member numbers are specific to this schema version: .oin is Item14 here against
            // Item13 in 3.5, and .fqc is Item8 against Item7.
            stanForD2010Message.messageCategory = MessageCategoryType.Item14;
        }
        else if (filExstension == ".env")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item4;
        }
        else if (filExstension == ".fdi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item5;
        }
        else if (filExstension == ".foi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item6;
        }
        else if (filExstension == ".fpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item7;
        }
        else if (filExstension == ".fqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item8;
        }
        else if (filExstension == ".hpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item10;
        }
        else if (filExstension == ".hqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item11;
        }
        else if (filExstension == ".mom")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item15;
        }
        else if (filExstension == ".ogi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item12;
        }
        else if (filExstension == ".ogr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item13;
        }
        else if (filExstension == ".spi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item17;
        }
        else if (filExstension == ".thp")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item19;
        }
        else if (filExstension == ".pin")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item16;
        }
        else if (filExstension == ".bpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item0;
        }
        else if (filExstension == ".boi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item2;
        }
        else if (filExstension == ".ena")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item3;
        }

        // MessageDocument

        stanForD2010Message.MessageDocument = new MessageType();
        // Kept as given, path included.
        stanForD2010Message.MessageDocument.DocumentName = fileName;

        // MessageDocument.Item

        EmbeddedType stanForD2010MessageEmbeddedType = new();
        // Text is the encoding method chosen for the XML string stored in Value as is.
        stanForD2010MessageEmbeddedType.encodingMethod = EmbeddedTypeEncodingMethod.Text;
        stanForD2010MessageEmbeddedType.Value = strXML;

        stanForD2010Message.MessageDocument.Item = stanForD2010MessageEmbeddedType;

        // Legg til det nya meddelandet til den interna listen

        m_StanForD2010MessageList.Add(stanForD2010Message);
    }

    #endregion
}
