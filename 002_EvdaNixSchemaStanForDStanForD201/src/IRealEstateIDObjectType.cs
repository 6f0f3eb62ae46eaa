/*
 * Describes a real-estate ID as a text Value with an agency; agencySpecified is the flag paired
 * with agency that tells whether it was set.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IRealEstateIDObjectType {
        
        IAgencyType agency {
            get;
            set;
        }
        
        bool agencySpecified {
            get;
            set;
        }
        
        string Value {
            get;
            set;
        }
    }
}
