namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public partial interface IOperatorWorkTimeType : IMonitoringTimeType, IHasExtension, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey {
    }
}
