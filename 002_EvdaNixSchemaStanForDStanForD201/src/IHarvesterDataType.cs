/*
 * Holds harvester totals for a species group key: log volume totals, the stem count as a string,
 * and the processing category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IHarvesterDataType : IHasSpeciesGroupKey {
        ITotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs {get; set;}
        
        string NumberOfHarvestedStems {get; set;}
 
        IProcessingCategoryType ProcessingCategory {get; set;}
    }
}
