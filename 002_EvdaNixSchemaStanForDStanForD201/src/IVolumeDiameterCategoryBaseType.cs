/*
 * Pairs a volume diameter category with its top position string;
 * Default.VolumeDiameterCategoryBaseType supplies a default value for that string.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IVolumeDiameterCategoryBaseType {
        
        string volumeDiameterTopPosition {
            get;
            set;
        }
        
        IVolumeDiameterCategoryType Value {
            get;
            set;
        }
    }
}
