namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemHarvestingQualityControlType : StemType, IStemHarvestingQualityControlType {
        
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;
        
        private ControlStemInfoType controlStemInfoField;
        
        private SingleTreeProcessedStemHarvestingQualityControlType itemField;

        IControlMeasurementDefinitionType[] StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition
        {
            get => ControlMeasurementDefinition;
            set => ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[];
        }

        IControlStemInfoType StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo
        {
            get => ControlStemInfo;
            set => ControlStemInfo = value as ControlStemInfoType;
        }

        ISingleTreeProcessedStemHarvestingQualityControlType StanForD2010.IStemHarvestingQualityControlType.Item
        {
            get => Item;
            set => Item = value as SingleTreeProcessedStemHarvestingQualityControlType;
        }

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
