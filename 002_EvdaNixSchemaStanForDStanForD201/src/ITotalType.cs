/*
 * Totals keyed by object, sub-object, operator and species group: stem and bunch counts as
 * strings, stem volume totals, the processing category and an array of log totals.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface ITotalType : IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasOperatorKey, IHasSpeciesGroupKey {
        
        string TotalNumberOfStems {
            get;
            set;
        }
        
        string TotalNumberOfStemBunches {
            get;
            set;
        }
        
        ITotalStemVolumeType[] TotalStemVolume {
            get;
            set;
        }
        
        IProcessingCategoryType ProcessingCategory {
            get;
            set;
        }
        
        ITotalLogsType[] TotalLogs {
            get;
            set;
        }
    }
}
