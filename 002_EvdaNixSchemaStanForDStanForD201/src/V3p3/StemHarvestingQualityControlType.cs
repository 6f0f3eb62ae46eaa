namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, V3p0.IStemHarvestingQualityControlType, IStemHarvestingQualityControlType
    {

        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;

        private ControlStemInfoType controlStemInfoField;

        private SingleTreeProcessedStemHarvestingQualityControlType itemField;
        IControlMeasurementDefinitionType[] IStemHarvestingQualityControlType.ControlMeasurementDefinition { get => ControlMeasurementDefinition; set => ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[] ?? (value == null ? null : System.Array.ConvertAll(value, x => x as ControlMeasurementDefinitionType)); }
        IControlStemInfoType IStemHarvestingQualityControlType.ControlStemInfo { get => ControlStemInfo; set => ControlStemInfo = value as ControlStemInfoType; }
        ISingleTreeProcessedStemHarvestingQualityControlType IStemHarvestingQualityControlType.Item { get => Item; set => Item = value as SingleTreeProcessedStemHarvestingQualityControlType; }

        [System.Xml.Serialization.XmlElementAttribute("ControlMeasurementDefinition", Order = 0)]
        public ControlMeasurementDefinitionType[] ControlMeasurementDefinition
        {
            get
            {
                return this.controlMeasurementDefinitionField;
            }
            set
            {
                this.controlMeasurementDefinitionField = value;
                this.RaisePropertyChanged("ControlMeasurementDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ControlStemInfoType ControlStemInfo
        {
            get
            {
                return this.controlStemInfoField;
            }
            set
            {
                this.controlStemInfoField = value;
                this.RaisePropertyChanged("ControlStemInfo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", Order = 2)]
        public SingleTreeProcessedStemHarvestingQualityControlType Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
