/*
 * Holds the random control stem settings for a species group. They cover a frequency and its
 * category, minimum DBH and length thresholds, a log notification, start and end times, the time
 * the setting was made, and the processing category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface IControlStemSettingsType: IHasSpeciesGroupUserID {
        string RandomFrequency {get; set;}
        IRandomFrequencyCategoryType RandomFrequencyCategory {get; set;}
        string RandomMINDBH {get; set;}
        string RandomMINLength {get; set;}
        string RandomLogNotification {get; set;}
        DateTime RandomStartTime {get; set;}
        DateTime RandomEndTime {get; set;}
        DateTime RandomSettingDateTime {get; set;}
        IProcessingCategoryType ProcessingCategory {get; set;}
    }
}
