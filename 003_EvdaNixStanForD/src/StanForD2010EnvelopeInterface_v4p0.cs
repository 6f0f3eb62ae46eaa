/*
 * Reads and writes StanForD 2010 envelope files for schema version 4.0. AddObject turns an
 * arbitrary object into an XML string, wraps it as a text-embedded message with a category derived
 * from the file extension, and stores it in a private list. SaveStanForD2010Envelope places that
 * list into the envelope, sets version 4.0 and its date, and hands the envelope to
 * StanForD2010Helpers for writing. OpenStanForD2010Envelope only replaces the envelope; because
 * saving overwrites the message array from the list, messages read from a file are not written
 * back unless re-added.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using EvdaNix.Extensions;
using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

namespace EvdaNix.StanForD;

public class StanForD2010EnvelopeInterface_v4p0
{
    #region Läs och skriv meddelandet till fil

    /// <summary>
    /// The field is overwritten with the loaded envelope before the check, so a failed open still
    /// leaves that envelope in place.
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
    /// Status strings report the two early exits rather than exceptions, so the caller decides how
    /// to react. The list is not emptied, so later saves repeat earlier messages.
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

        // Only a non-empty, missing directory is created; a plain file name writes relative to the
        // current working directory.
        string? directory = Path.GetDirectoryName(filename);
        if (!string.IsNullOrEmpty(directory) && !Directory.Exists(directory))
        {
            Directory.CreateDirectory(directory!);
        }

        // Using the property here ensures the field is set, which the null-forgiving access below
        // relies on.
        StanForD2010Envelope.StanForD2010Message = m_StanForD2010MessageList.ToArray();
        StanForD2010Envelope.version = "4.0";
        // Obtained from the helper for the version string just set, so both fields agree.
        m_StanForD2010Envelope!.versionDate =
            StanForD2010Helpers.GetDateTimeForVersion(m_StanForD2010Envelope.version);
        StanForD2010Helpers.SaveStanForD2010File(filename, m_StanForD2010Envelope);

        return filename + " skapad.";
    }

    #endregion

    #region Klass egenskaper

    /// <summary>
    /// Null until a load, an assignment, or the first property read.
    /// </summary>
    private StanForD2010EnvelopeType? m_StanForD2010Envelope;

    /// <summary>
    /// Getter creates and keeps an empty envelope when none exists yet.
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
    /// Queue of messages built by AddObject; save copies it into the envelope as an array.
    /// </summary>
    private readonly List<StanForD2010MessageType> m_StanForD2010MessageList = new();

    #endregion

    #region Metoder för hantering av StanForD2010EnvelopeType och StanForD2010MessageType

    /// <summary>
    /// fileName is used for category selection and as the stored document name only; nothing is
    /// read from or written to disk.
    /// </summary>
    public void AddObject(Object objectToAdd, String fileName)
    {
        //Save an instans of objectToAdd to XML-string

        XmlSerializer ser = new(objectToAdd.GetType());

        MemoryStream memoryStream = new();
        XmlTextWriter xmlWriter = new(memoryStream, Encoding.UTF8) { Namespaces = true };

        XmlSerializerNamespaces ns = new();
        ns.Add("xsi", "http://www.w3.org/2001/XMLSchema-instance");

        ser.Serialize(xmlWriter, objectToAdd, ns);
        // GetBuffer returns the stream's internal array including unused capacity, and any
        // byte-order mark is decoded too, so the string can have extra characters before and after
        // the XML.
        String strXML = Encoding.UTF8.GetString(memoryStream.GetBuffer());

        // Remove unessecerey information in the beginning and in the end of the string

        strXML = strXML.Substring(strXML.IndexOf(Convert.ToChar(60)));
        // Trimming to the first character with code 60 and the last with code 62 removes those
        // extras. A buffer with unused zero bytes after the final closing tag is cut right after
        // that tag.
        strXML = strXML.Substring(0, strXML.LastIndexOf(Convert.ToChar(62)) + 1);

        // Create a new message type StanForD2010MessageType

        // The type of the message is based on the fileextension.

        StanForD2010MessageType stanForD2010Message = new();

        // Lower-casing makes the match case-insensitive. An extension outside the list leaves
        // messageCategory at whatever the new message holds.
        String filExstension = Path.GetExtension(fileName).ToLower();
        if (filExstension == ".oin")
        {
            // Numbers differ from the 3.5 and 3.6 classes and leave gaps here: .oin is Item15,
            // .spi Item20, .thp Item23.
            stanForD2010Message.messageCategory = MessageCategoryType.Item15;
        }
        else if (filExstension == ".env")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item5;
        }
        else if (filExstension == ".fdi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item6;
        }
        else if (filExstension == ".foi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item7;
        }
        else if (filExstension == ".fpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item8;
        }
        else if (filExstension == ".fqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item9;
        }
        else if (filExstension == ".hpr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item11;
        }
        else if (filExstension == ".hqc")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item12;
        }
        else if (filExstension == ".mom")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item17;
        }
        else if (filExstension == ".ogi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item13;
        }
        else if (filExstension == ".ogr")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item14;
        }
        else if (filExstension == ".spi")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item20;
        }
        else if (filExstension == ".thp")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item23;
        }
        else if (filExstension == ".pin")
        {
            stanForD2010Message.messageCategory = MessageCategoryType.Item18;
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
            stanForD2010Message.messageCategory = MessageCategoryType.Item4;
        }

        // MessageDocument

        stanForD2010Message.MessageDocument = new MessageType();
        // The name is stored as passed, with any directory part.
        stanForD2010Message.MessageDocument.DocumentName = fileName;

        // MessageDocument.Item

        EmbeddedType stanForD2010MessageEmbeddedType = new();
        // This schema version uses EncodingMethodType rather than EmbeddedTypeEncodingMethod; Text
        // matches the raw XML string placed in Value.
        stanForD2010MessageEmbeddedType.encodingMethod = EncodingMethodType.Text;
        stanForD2010MessageEmbeddedType.Value = strXML;

        stanForD2010Message.MessageDocument.Item = stanForD2010MessageEmbeddedType;

        // Add the new message to the internal list

        m_StanForD2010MessageList.Add(stanForD2010Message);
    }

    #endregion
}
