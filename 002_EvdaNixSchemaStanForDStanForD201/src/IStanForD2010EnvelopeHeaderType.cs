/*
 * An envelope header that holds an array of transmission records and names the business sender and
 * business receiver as contact information.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStanForD2010EnvelopeHeaderType {
        
        ITransmissionInfoType[] TransmissionInfo {
            get;
            set;
        }
        
        IContactInformationType BusinessSender {
            get;
            set;
        }
        
        IContactInformationType BusinessReceiver {
            get;
            set;
        }
    }
}
