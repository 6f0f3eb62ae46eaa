namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class TopRenderingPolygonType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatColorField;
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string FormatColor {
            get {
                return this.formatColorField;
            }
            set {
                this.formatColorField = value;
                this.RaisePropertyChanged("FormatColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public FormatLineStyleType FormatLineStyle {
            get {
                return this.formatLineStyleField;
            }
            set {
                this.formatLineStyleField = value;
                this.RaisePropertyChanged("FormatLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string FormatLineThickness {
            get {
                return this.formatLineThicknessField;
            }
            set {
                this.formatLineThicknessField = value;
                this.RaisePropertyChanged("FormatLineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FormatFillStyleType FormatFillStyle {
            get {
                return this.formatFillStyleField;
            }
            set {
                this.formatFillStyleField = value;
                this.RaisePropertyChanged("FormatFillStyle");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
