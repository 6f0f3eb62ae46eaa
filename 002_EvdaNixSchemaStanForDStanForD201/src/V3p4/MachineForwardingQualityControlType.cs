namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Files describing the quality control data for a specific Forwarder and contains the mandatory shared data
    /// (HeaderData and TransferDefinition).
    /// </summary>
    /// <remarks>
    /// <para>Also contains the following entities: </para>
    /// <list type="number">
    ///   <item>
    ///     <term>ObjectDefinition</term>
    ///     <description>Object identification</description>
    ///   </item>
    ///   <item>
    ///     <term>ScaleDefinition</term>
    ///     <description> Description of all scales (bunk and stick) installed.</description>
    ///   </item>
    ///   <item>
    ///     <term>DeliveryDefinition</term>
    ///     <description>Delivery identification, operator identification</description>
    ///   </item>
    ///   <item>
    ///     <term>ScaleControl</term>
    ///     <description> Each quality control of one or more scale is reported in this entity.</description>
    ///   </item>
    ///   <item>
    ///     <term>ScaleCalibration</term>
    ///     <description>Contains a summary of each scale's calibrations. Calibration means changing the
    ///       offset of a scale's measurements. This is usually not done in normal mode of operation but
    ///       may occur during the quality control process.</description>
    ///   </item>
    /// </list>
    /// </remarks>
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
