namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardingQualityControlType : MachineType {
        
        private ObjectDefinitionMachineType[] objectDefinitionField;
        
        private ScaleDefinitionType[] scaleDefinitionField;
        
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        
        private ScaleControlType[] scaleControlField;
        
        private ScaleCalibrationType[] scaleCalibrationField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ObjectDefinition", Order=0)]
        public ObjectDefinitionMachineType[] ObjectDefinition {
            get {
                return this.objectDefinitionField;
            }
            set {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleDefinition", Order=1)]
        public ScaleDefinitionType[] ScaleDefinition {
            get {
                return this.scaleDefinitionField;
            }
            set {
                this.scaleDefinitionField = value;
                this.RaisePropertyChanged("ScaleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DeliveryDefinition", Order=2)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition {
            get {
                return this.deliveryDefinitionField;
            }
            set {
                this.deliveryDefinitionField = value;
                this.RaisePropertyChanged("DeliveryDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleControl", Order=3)]
        public ScaleControlType[] ScaleControl {
            get {
                return this.scaleControlField;
            }
            set {
                this.scaleControlField = value;
                this.RaisePropertyChanged("ScaleControl");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ScaleCalibration", Order=4)]
        public ScaleCalibrationType[] ScaleCalibration {
            get {
                return this.scaleCalibrationField;
            }
            set {
                this.scaleCalibrationField = value;
                this.RaisePropertyChanged("ScaleCalibration");
            }
        }
    }
}
