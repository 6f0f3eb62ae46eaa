/*
 * A control record for a felled and bunched stem that combines the common stem data with control
 * measurement definitions, control stem information and an item holding the stem measurements.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System.Xml.Serialization;
    
    public partial interface IStemFellingBunchingControlType : IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey {
        
        IControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get;
            set;
        }
        
        IControlStemInfoType ControlStemInfo {
            get;
            set;
        }
        
        IStemFellingBunchingControlTypeItem Item {
            get;
            set;
        }
    }
}
