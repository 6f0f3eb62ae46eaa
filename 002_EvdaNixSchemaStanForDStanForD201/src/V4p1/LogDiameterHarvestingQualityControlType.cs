namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogDiameterHarvestingQualityControlType : ILogDiameterHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged
    {
        private LogDiameterCategoryType logDiameterCategoryField;

        private DiameterMeasurementCategoryType diameterMeasurementCategoryField;

        private string valueField;

        ILogDiameterCategoryType ILogDiameterHarvestingQualityControlType.logDiameterCategory
        {
            get => Transform.To(this.logDiameterCategory);
            set => this.logDiameterCategory = Transform.To(value);
        }

        IDiameterMeasurementCategoryType ILogDiameterHarvestingQualityControlType.diameterMeasurementCategory
        {
            get => Transform.To(this.diameterMeasurementCategory);
            set => this.diameterMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogDiameterCategoryType logDiameterCategory
        {
            get
            {
                return this.logDiameterCategoryField;
            }
            set
            {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterMeasurementCategoryType diameterMeasurementCategory
        {
            get
            {
                return this.diameterMeasurementCategoryField;
            }
            set
            {
                this.diameterMeasurementCategoryField = value;
                this.RaisePropertyChanged("diameterMeasurementCategory");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute(DataType = "nonNegativeInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
