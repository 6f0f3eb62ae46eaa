/*
 * A forwarded volume total, held as a decimal Value and tagged with its forwarded volume category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ITotalForwardedVolumeType {
        
        IForwardedVolumeCategoryType forwardedVolumeCategory {
            get;
            set;
        }
        
        decimal Value {
            get;
            set;
        }
    }
}
