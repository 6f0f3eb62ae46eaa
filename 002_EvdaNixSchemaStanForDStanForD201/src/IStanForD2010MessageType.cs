/*
 * One message inside an IStanForD2010EnvelopeType: the message document, its attachments and its
 * messageCategory.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStanForD2010MessageType {
        
        IMessageType MessageDocument
        {
            get;
            set;
        }

        IAttachmentType[] MessageAttachment {
            get;
            set;
        }

        IMessageCategoryType messageCategory {
            get;
            set;
        }
    }
}
