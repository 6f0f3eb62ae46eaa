/*
 * Describes a single short down time by its monitoring start and a string length, keyed by
 * operator, object and sub-object.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface IIndividualShortDownTimeType : IShortDownTimeType, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
        DateTime MonitoringStartTime {get; set;}
        string MonitoringTimeLength {get; set;}
    }
}
