namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LogMeasurementHarvestingQualityControlType : V4p0.ILogMeasurementHarvestingQualityControlType, StanForD2010.ILogMeasurementHarvestingQualityControlType, System.ComponentModel.INotifyPropertyChanged
    {
        private LogDiameterHarvestingQualityControlType[] logDiameterField;

        private decimal logLengthField;

        private bool logLengthFieldSpecified;

        private System.DateTime measurementDateField;

        private ControlLogDiameterType[] controlLogDiameterField;

        private LogMeasurementCategoryType logMeasurementCategoryField;

        ILogDiameterHarvestingQualityControlType[] StanForD2010.ILogMeasurementHarvestingQualityControlType.LogDiameter
        {
            get => this.LogDiameter;
            set => this.LogDiameter = value as LogDiameterHarvestingQualityControlType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as LogDiameterHarvestingQualityControlType));
        }

        IControlLogDiameterType[] StanForD2010.ILogMeasurementHarvestingQualityControlType.ControlLogDiameter
        {
            get => this.ControlLogDiameter;
            set => this.ControlLogDiameter = value as ControlLogDiameterType[] ?? (value == null ? null : System.Array.ConvertAll(value, d => d as ControlLogDiameterType));
        }

        ILogMeasurementCategoryType StanForD2010.ILogMeasurementHarvestingQualityControlType.logMeasurementCategory
        {
            get => Transform.To(this.logMeasurementCategory);
            set => this.logMeasurementCategory = Transform.To(value);
        }

        [System.Xml.Serialization.XmlElementAttribute("LogDiameter", Order = 0)]
        public LogDiameterHarvestingQualityControlType[] LogDiameter
        {
            get
            {
                return this.logDiameterField;
            }
            set
            {
                this.logDiameterField = value;
                this.RaisePropertyChanged("LogDiameter");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public decimal LogLength
        {
            get
            {
                return this.logLengthField;
            }
            set
            {
                this.logLengthField = value;
                this.RaisePropertyChanged("LogLength");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LogLengthSpecified
        {
            get
            {
                return this.logLengthFieldSpecified;
            }
            set
            {
                this.logLengthFieldSpecified = value;
                this.RaisePropertyChanged("LogLengthSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.DateTime MeasurementDate
        {
            get
            {
                return this.measurementDateField;
            }
            set
            {
                this.measurementDateField = value;
                this.RaisePropertyChanged("MeasurementDate");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("ControlLogDiameter", Order = 3)]
        public ControlLogDiameterType[] ControlLogDiameter
        {
            get
            {
                return this.controlLogDiameterField;
            }
            set
            {
                this.controlLogDiameterField = value;
                this.RaisePropertyChanged("ControlLogDiameter");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogMeasurementCategoryType logMeasurementCategory
        {
            get
            {
                return this.logMeasurementCategoryField;
            }
            set
            {
                this.logMeasurementCategoryField = value;
                this.RaisePropertyChanged("logMeasurementCategory");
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
