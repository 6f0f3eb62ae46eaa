/*
 * Records one transmission: when it happened, plus the sender and receiver as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ITransmissionInfoType {
        
        System.DateTime TransmissionTime {
            get;
            set;
        }
        
        string TransmissionSender {
            get;
            set;
        }
        
        string TransmissionReceiver {
            get;
            set;
        }
    }
}
