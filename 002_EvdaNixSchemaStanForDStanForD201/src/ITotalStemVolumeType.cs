/*
 * A total stem volume held as a decimal Value; it uses the same IStemVolumeCategoryType as
 * IStemVolumeType.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ITotalStemVolumeType {
        
        IStemVolumeCategoryType totalStemVolumeCategory {
            get;
            set;
        }
        
        decimal Value {
            get;
            set;
        }
    }
}
