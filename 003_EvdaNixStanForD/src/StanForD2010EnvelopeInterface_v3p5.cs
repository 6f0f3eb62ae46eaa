/*
 * Reads and writes StanForD 2010 envelope files for schema version 3.5. AddObject serializes any
 * object to an XML string and wraps it as a text-embedded message. The message category comes from
 * the file extension, and the message is queued in a private list. SaveStanForD2010Envelope copies
 * that list into the envelope, stamps version 3.5 and its date, and writes the file through
 * StanForD2010Helpers. OpenStanForD2010Envelope replaces the envelope with one loaded from disk
 * but does not fill the message list, so a later save on the same instance writes only messages
 * added with AddObject.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.StanForD;

public class StanForD2010EnvelopeInterface_v3p5
{
    #region Læs og skriv meddelandet til fil

    /// <summary>
    /// The loaded envelope is assigned to the field before the emptiness check, so it stays in
    /// place even when the exception is thrown.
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
    /// The two rejected cases return a status text instead of throwing, so callers must read the
    /// string to learn whether a file was written. The list is not cleared, so a second save writes
    /// the same messages plus any added since.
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

        // A bare name such as "out.env" gives an empty directory, which skips creation and writes
        // relative to the current working directory.
        string? directory = Path.GetDirectoryName(filename);
        if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory!);
        }

        // Reading through the property first makes sure the field is non-null, which the
        // null-forgiving access below relies on. Any messages loaded by OpenStanForD2010Envelope
        // are replaced by the queued list here.
        StanForD2010Envelope.StanForD2010Message = m_StanForD2010MessageList.ToArray();
        StanForD2010Envelope.version = "3.5";
        // The date is looked up from the version string set just above, so the two stay paired.
        m_StanForD2010Envelope!.versionDate =
            StanForD2010Helpers.GetDateTimeForVersion(m_StanForD2010Envelope.version);
        StanForD2010Helpers.SaveStanForD2010File(filename, m_StanForD2010Envelope);

        return filename + " skapad.";
    }

    #endregion

    #region Klasse egenskaper

    /// <summary>
    /// Null until a file is loaded, a value is assigned, or the property is first read.
    /// </summary>
    private StanForD2010EnvelopeType? m_StanForD2010Envelope;

    /// <summary>
    /// Creates an empty envelope on first read, so callers can fill envelope fields before any load
    /// or save.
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
    /// Messages queued by AddObject in call order; only this list, not the envelope's own array, is
    /// written on save.
    /// </summary>
    private readonly List<StanForD2010MessageType> m_StanForD2010MessageList = new();

    #endregion

    #region Metoder för hantering av StanForD2010EnvelopeType och StanForD2010MessageType

    /// <summary>
    /// fileName only selects the category and becomes the document name; no file is read or written
    /// here.
    /// </summary>
    public void AddObject(Object objectToAdd, string fileName)
    {
        //Spara ein instans av objectToAdd till en XML-sträng

        XmlSerializer ser = new(objectToAdd.GetType());

        MemoryStream memoryStream = new();

        XmlTextWriter xmlWriter = new(memoryStream, Encoding.UTF8) { Namespaces = true };

        XmlSerializerNamespaces ns = new();
        ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

        ser.Serialize(xmlWriter, objectToAdd, ns);
        // GetBuffer returns the stream's whole internal array, which can include unused bytes past
        // the written length. Any leading byte-order mark is also decoded, so the string may carry
        // extra characters at both ends.
        string strXML = Encoding.UTF8.GetString(memoryStream.GetBuffer());

        // Ta bort onödig information i början och slutet av strängen
        strXML = strXML.Substring(strXML.IndexOf((Char)60));
        // Cutting from the first character with code 60 to the last with code 62 keeps the
        // serialized document and drops those extras. For example, 180 bytes of XML in a 256-byte
        // buffer loses its 76 trailing zero characters here.
        strXML = strXML.Substring(0, strXML.LastIndexOf((Char)62) + 1);

        // Skapa ett nytt message av typ StanForD2010MessageType. Typen av meddelandet baserar sig på fliänden.

        StanForD2010MessageType stanForD2010Message = new();

        // Lower-casing lets ".FPR" match ".fpr". An unlisted or missing extension matches no
        // branch and leaves messageCategory as the new message holds it.
        string fileExtension = Path.GetExtension(fileName).ToLower();
        if (fileExtension == ".oin")
        {
            // The enum members are numbered per schema version, so the same extension maps to a
            // different member in the 3.6 and 4.0 classes: .oin is Item13 here, Item14 and Item15
            // there.
            stanForD2010Message.messageCategory = MessageCategoryType.Item13;
        }
        else if (fileExtension == ".env")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item3;
        }
        else if (fileExtension == ".fdi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item4;
        }
        else if (fileExtension == ".foi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item5;
        }
        else if (fileExtension == ".fpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item6;
        }
        else if (fileExtension == ".fqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item7;
        }
        else if (fileExtension == ".hpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item9;
        }
        else if (fileExtension == ".hqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item10;
        }
        else if (fileExtension == ".mom")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item14;
        }
        else if (fileExtension == ".ogi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item11;
        }
        else if (fileExtension == ".ogr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item12;
        }
        else if (fileExtension == ".spi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item16;
        }
        else if (fileExtension == ".thp")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item18;
        }
        else if (fileExtension == ".pin")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item15;
        }
        else if (fileExtension == ".bpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item0;
        }
        else if (fileExtension == ".boi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item1;
        }
        else if (fileExtension == ".ena")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item2;
        }

        // MessageDocument

        stanForD2010Message.MessageDocument = new MessageType();
        // Stored exactly as passed, including any directory part.
        stanForD2010Message.MessageDocument.DocumentName = fileName;

        // MessageDocument.Item

        EmbeddedType stanForD2010MessageEmbeddedType = new();
        // Marks the Value below as text, matching the raw XML string placed in it.
        stanForD2010MessageEmbeddedType.encodingMethod = EmbeddedTypeEncodingMethod.Text;
        stanForD2010MessageEmbeddedType.Value = strXML;

        stanForD2010Message.MessageDocument.Item = stanForD2010MessageEmbeddedType;

        // Add the new message to the list

        m_StanForD2010MessageList.Add(stanForD2010Message);
    }

    #endregion
}
