/*
 * A user ID as a text Value with an agency; agencySpecified tells whether agency was set, as in
 * IRealEstateIDObjectType.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IUserIDType {
        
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
