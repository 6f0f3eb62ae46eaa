/*
 * Gives the start and end heights of the measured diameter span, both as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemDiametersType {
        
        string DiameterMeasuredStartHeight {
            get;
            set;
        }
        
        string DiameterMeasuredEndHeight {
            get;
            set;
        }
    }
}
