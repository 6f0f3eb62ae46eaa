/*
 * Holds individual machine work time: the monitoring time fields plus other machine data and an
 * extension.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IIndividualMachineWorkTimeType : IMonitoringTimeType, IHasExtension {
        IOtherMachineDataType OtherMachineData {get; set;}
    }
}
