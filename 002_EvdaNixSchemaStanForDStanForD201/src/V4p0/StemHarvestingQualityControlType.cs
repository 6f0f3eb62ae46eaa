namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order=0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition {
            get {
                return this.controlMeasurementDefinitionField;
            }
            set {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ControlStemInfoType ControlStemInfo {
            get {
                return this.controlStemInfoField;
            }
            set {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order=2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
