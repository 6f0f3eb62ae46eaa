/*
 * Holds a count of short down times within a lower-to-upper time limit band, keyed by operator,
 * object and sub-object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IFrequencyShortDownTimesType : IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
        string LowerTimeLimit {get; set;}

        string UpperTimeLimit {get; set;}

        string NoOfShortDownTimes {get; set;}
    }
}
