/*
 * A harvested logs volume total, held as a decimal Value and tagged with its volume category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ITotalVolumeOfHarvestedLogsType {
        
        IHarvestedLogsVolumeCategoryType harvestedLogsVolumeCategory {
            get;
            set;
        }
        
        decimal Value {
            get;
            set;
        }
    }
}
