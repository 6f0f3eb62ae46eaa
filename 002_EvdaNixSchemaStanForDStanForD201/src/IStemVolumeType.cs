/*
 * A stem volume as a decimal Value tagged with its IStemVolumeCategoryType.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IStemVolumeType {
        
        IStemVolumeCategoryType stemVolumeCategory {
            get;
            set;
        }
        
        decimal Value {
            get;
            set;
        }
    }
}
