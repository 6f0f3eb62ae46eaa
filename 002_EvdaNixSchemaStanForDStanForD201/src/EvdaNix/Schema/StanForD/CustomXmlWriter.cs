/*
 * Forwards each XmlWriter member it overrides, WriteState and Settings included, to one inner
 * writer fixed at construction, so both the output and the state callers check are those of the
 * inner writer.
 */
using System.Xml;

namespace EvdaNix.Schema.StanForD
{
    /// <summary>
    /// Passes every call on to the wrapped writer, and disposes it with itself.
    /// </summary>
    public class CustomXmlWriter : XmlWriter
    {
        /// <summary>
        /// Holds the only reference to the inner writer; the constructor does no null check, so a
        /// null writer fails at the first forwarded call.
        /// </summary>
        private readonly XmlWriter _writer;

        public CustomXmlWriter(XmlWriter writer)
        {
            _writer = writer;
        }

        /// <summary>
        /// Reported from the inner writer, so state checks by callers or by XmlWriter's own members
        /// see its real progress through the document.
        /// </summary>
        public override WriteState WriteState => _writer.WriteState;
        public override XmlWriterSettings Settings => _writer.Settings;
        public override void Flush() => _writer.Flush();
        public override string LookupPrefix(string ns) => _writer.LookupPrefix(ns);
        public override void WriteBase64(byte[] buffer, int index, int count) => _writer.WriteBase64(buffer, index, count);
        public override void WriteCData(string text) => _writer.WriteCData(text);
        public override void WriteCharEntity(char ch) => _writer.WriteCharEntity(ch);
        public override void WriteChars(char[] buffer, int index, int count) => _writer.WriteChars(buffer, index, count);
        public override void WriteComment(string text) => _writer.WriteComment(text);
        public override void WriteDocType(string name, string pubid, string sysid, string subset) => _writer.WriteDocType(name, pubid, sysid, subset);
        public override void WriteEndAttribute() => _writer.WriteEndAttribute();
        public override void WriteEndDocument() => _writer.WriteEndDocument();
        public override void WriteEndElement() => _writer.WriteEndElement();
        public override void WriteEntityRef(string name) => _writer.WriteEntityRef(name);
        public override void WriteFullEndElement() => _writer.WriteFullEndElement();
        public override void WriteProcessingInstruction(string name, string text) => _writer.WriteProcessingInstruction(name, text);
        /// <summary>
        /// Raw text goes to the inner writer unchanged, with no escaping or checks added here.
        /// </summary>
        public override void WriteRaw(char[] buffer, int index, int count) => _writer.WriteRaw(buffer, index, count);
        public override void WriteRaw(string data) => _writer.WriteRaw(data);
        public override void WriteStartAttribute(string prefix, string localName, string ns) => _writer.WriteStartAttribute(prefix, localName, ns);
        public override void WriteStartDocument() => _writer.WriteStartDocument();
        public override void WriteStartDocument(bool standalone) => _writer.WriteStartDocument(standalone);
        public override void WriteStartElement(string prefix, string localName, string ns) => _writer.WriteStartElement(prefix, localName, ns);
        public override void WriteString(string text) => _writer.WriteString(text);
        public override void WriteSurrogateCharEntity(char lowChar, char highChar) => _writer.WriteSurrogateCharEntity(lowChar, highChar);
        public override void WriteWhitespace(string ws) => _writer.WriteWhitespace(ws);

        protected override void Dispose(bool disposing)
        {
            // The inner writer is disposed only on the managed path; when disposing is false it is
            // left to its own lifetime, and base.Dispose runs after it either way.
            if (disposing)
                _writer.Dispose();
            base.Dispose(disposing);
        }
    }
}
