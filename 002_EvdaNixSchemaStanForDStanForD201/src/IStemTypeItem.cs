/*
 * The base stem item, giving DBH as a string and a reference diameter with its height.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemTypeItem {
        
        string DBH {
            get;
            set;
        }
        
        IReferenceDiameterType ReferenceDiameter { get; set; }
    }
}
