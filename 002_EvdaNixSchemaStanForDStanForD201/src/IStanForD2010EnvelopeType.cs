namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;

    public partial interface IStanForD2010EnvelopeType : IMessageDocumentType, ISerializeableMessageDocumentType, IHasExtension {

        IStanForD2010EnvelopeHeaderType StanForD2010EnvelopeHeader { get; set; }

        /// <summary>
        /// Add takes an IMessageDocumentType, while each entry's MessageDocument is typed
        /// IMessageType.
        /// </summary>
        IStanForD2010MessageType[] StanForD2010Message { get; set; }

        /// <summary>
        /// Adds a new message to the envelope. This method will create an expanded StanForD2010Message which includes the object tree
        /// of the Message given as parameter.
        /// </summary>
        /// <param name="message">A message of any type containing a message</param>
        /// <param name="documentName">The document name of the added document. Defaults to the name of the StanFOrD root element of the IMessageDocumentType</param>
        IStanForD2010EnvelopeType Add(IMessageDocumentType message, string documentName = null);
	}
}
