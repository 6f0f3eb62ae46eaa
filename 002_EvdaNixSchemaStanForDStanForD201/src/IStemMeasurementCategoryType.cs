/*
 * Names who measured a stem: the machine, the operator or an auditor.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IStemMeasurementCategoryType {
        
        Machine,
        
        Operator,
        
        Auditor,
    }
}
