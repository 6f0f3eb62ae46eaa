namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryDefinitionWithDetailsType : CommonDeliveryDefinitionType, V3p4.IDeliveryDefinitionWithDetailsType {
        
        private string deliveryKeyField;

        private DeliveryEstimationType deliveryEstimationField;

        private string[] productKeyField;

        IDeliveryEstimationType IDeliveryDefinitionWithDetailsType.DeliveryEstimation { get => DeliveryEstimation; set => DeliveryEstimation = value as DeliveryEstimationType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                RaisePropertyChanged("DeliveryKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeliveryEstimationType DeliveryEstimation {
            get {
                return this.deliveryEstimationField;
            }
            set {
                this.deliveryEstimationField = value;
                RaisePropertyChanged("DeliveryEstimation");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductKey", DataType="nonNegativeInteger", Order=2)]
        public string[] ProductKey {
            get {
                return this.productKeyField;
            }
            set {
                this.productKeyField = value;
                RaisePropertyChanged("ProductKey");
            }
        }
    }
}


namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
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
                RaisePropertyChanged("ObjectDefinition");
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
                RaisePropertyChanged("ScaleDefinition");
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
                RaisePropertyChanged("DeliveryDefinition");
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
                RaisePropertyChanged("ScaleControl");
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
                RaisePropertyChanged("ScaleCalibration");
            }
        }
    }
}
