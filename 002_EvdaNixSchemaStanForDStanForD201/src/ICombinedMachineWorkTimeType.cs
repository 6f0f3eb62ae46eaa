/*
 * Describes one combined work time period from StartTime to CombinedEndTime. The period is keyed
 * to an operator, an object, a sub-object and monitoring settings, and is broken down into arrays
 * of run time, down time and unutilized time entries.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICombinedMachineWorkTimeType : IHasExtension {
        string OperatorKey {get; set;}
        
        /// <summary>
        /// Unlike the down time StartTime, this DateTime has no paired Specified flag.
        /// </summary>
        DateTime StartTime {get; set;}
        
        string ObjectKey {get; set;}
        
        string SubObjectKey {get; set;}
        
        string MonitoringSettingsKey {get; set;}
        
        IOtherMachineDataType OtherMachineData {get; set;}
        
        ICombinedMachineRunTimeType[] CombinedMachineRunTime {get; set;}
        
        ICombinedMachineDownTimeType[] CombinedMachineDownTime {get; set;}
        
        ICombinedUnutilizedTimeType[] CombinedUnutilizedTime {get; set;}

        DateTime CombinedEndTime {get; set;}
    }
}
