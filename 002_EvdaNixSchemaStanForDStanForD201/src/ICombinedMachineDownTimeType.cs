/*
 * Describes a down time span by start time and a string length. StartTimeSpecified marks whether
 * StartTime holds a real value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICombinedMachineDownTimeType : IHasExtension {
        DateTime StartTime {get; set;}

        bool StartTimeSpecified {get; set;}
        
        string TimeLength {get; set;}
    }
}
