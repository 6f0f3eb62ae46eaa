/*
 * Product log totals: the log count, the bunch count and the total log length as strings, plus an
 * array of volume totals, one for each volume category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ITotalLogsType : IHasExtension {
        
        string TotalProductNumberOfLogs {
            get;
            set;
        }
        
        string TotalProductNumberOfLogBunches {
            get;
            set;
        }
        
        ITotalProductVolumeType[] TotalProductVolume {
            get;
            set;
        }
        
        string TotalLogLength {
            get;
            set;
        }
    }
}
