namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StemDiametersType : V4p0.IStemDiametersType, IStemDiametersType, System.ComponentModel.INotifyPropertyChanged
    {

        IDiameterVectorType[] V4p0.IStemDiametersType.DiameterVector
        {
            get => this.DiameterVector;
            set => this.DiameterVector = value as DiameterVectorType[] ?? (value == null ? null : System.Array.ConvertAll(value, v => v as DiameterVectorType));
        }

        private string diameterMeasuredStartHeightField;

        private string diameterMeasuredEndHeightField;

        private DiameterVectorType[] diameterVectorField;

        private DiameterCategoryType diameterCategoryField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 0)]
        public string DiameterMeasuredStartHeight
        {
            get
            {
                return this.diameterMeasuredStartHeightField;
            }
            set
            {
                this.diameterMeasuredStartHeightField = value;
                this.RaisePropertyChanged("DiameterMeasuredStartHeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string DiameterMeasuredEndHeight
        {
            get
            {
                return this.diameterMeasuredEndHeightField;
            }
            set
            {
                this.diameterMeasuredEndHeightField = value;
                this.RaisePropertyChanged("DiameterMeasuredEndHeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterVector", Order = 2)]
        public DiameterVectorType[] DiameterVector
        {
            get
            {
                return this.diameterVectorField;
            }
            set
            {
                this.diameterVectorField = value;
                this.RaisePropertyChanged("DiameterVector");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterCategoryType diameterCategory
        {
            get
            {
                return this.diameterCategoryField;
            }
            set
            {
                this.diameterCategoryField = value;
                this.RaisePropertyChanged("diameterCategory");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
