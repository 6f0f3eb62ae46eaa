/*
 * A bark function variant with a decimal Latitude; LatitudeSpecified tells whether Latitude holds
 * a value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISkogforsk2004ScotsPineType : IBarkFunctionItemType {
        
        decimal Latitude {
            get;
            set;
        }

        bool LatitudeSpecified {
            get;
            set;
        }
    }
}
