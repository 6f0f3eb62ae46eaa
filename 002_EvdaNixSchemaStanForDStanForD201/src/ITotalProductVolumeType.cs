/*
 * A product volume total, held as a decimal Value and tagged with its log volume category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ITotalProductVolumeType {
        
        ILogVolumeCategoryType totalProductVolumeCategory {
            get;
            set;
        }
        
        decimal Value {
            get;
            set;
        }
    }
}
