/*
 * Identifies the caliper ID and the caliper application used for control measurement, plus the log
 * measurement category.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IControlMeasurementDefinitionType {
        string CaliperApplication {get; set;}

        string CaliperID {get; set;}

        ILogMeasurementCategoryType logMeasurementCategory {get; set;}
    }
}
