namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StemHarvestingQualityControlType : StemType, V4p0.IStemHarvestingQualityControlType, V4p0.IStemType, StanForD2010.IStemType, IHasExtension, StanForD2010.IHasObjectKey, StanForD2010.IHasSubObjectKey, StanForD2010.IHasSpeciesGroupKey, StanForD2010.IHasOperatorKey, StanForD2010.V3p0.IStemBase, StanForD2010.V3p2.IStemBase, V4p0.IHasObjectKey, V4p0.IHasSubObjectKeyOptional, V4p0.IHasSubObjectKey, V4p0.IHasOperatorKey, V4p0.IHasSpeciesGroupKey, StanForD2010.IStemHarvestingQualityControlType
    {
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] V4p0.IStemHarvestingQualityControlType.BoomPositioning { get => BoomPositioning; set => BoomPositioning = value as BoomPositioningType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] V4p0.IStemHarvestingQualityControlType.StemCode { get => StemCode; set => StemCode = value as StemCodeHarvestedProductionType[]; }
        private ControlMeasurementDefinitionType[] controlMeasurementDefinitionField;

        private ControlStemInfoType controlStemInfoField;

        private SingleTreeProcessedStemHarvestingQualityControlType itemField;

        IControlMeasurementDefinitionType[] StanForD2010.IStemHarvestingQualityControlType.ControlMeasurementDefinition
        {
            get => this.ControlMeasurementDefinition;
            set => this.ControlMeasurementDefinition = value as ControlMeasurementDefinitionType[];
        }

        IControlStemInfoType StanForD2010.IStemHarvestingQualityControlType.ControlStemInfo
        {
            get => this.ControlStemInfo;
            set => this.ControlStemInfo = value as ControlStemInfoType;
        }

        ISingleTreeProcessedStemHarvestingQualityControlType StanForD2010.IStemHarvestingQualityControlType.Item
        {
            get => this.Item;
            set => this.Item = value as SingleTreeProcessedStemHarvestingQualityControlType;
        }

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
