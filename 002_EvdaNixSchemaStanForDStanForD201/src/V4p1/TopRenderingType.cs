namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TopRenderingType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string topRenderingColorField;
        
        private LineStyleType topRenderingLineStyleField;
        
        private string topRenderingLineThicknessField;
        
        private FillStyleType topRenderingFillStyleField;
        
        private string topRenderingFillOpacityField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string TopRenderingColor {
            get {
                return this.topRenderingColorField;
            }
            set {
                this.topRenderingColorField = value;
                this.RaisePropertyChanged("TopRenderingColor");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LineStyleType TopRenderingLineStyle {
            get {
                return this.topRenderingLineStyleField;
            }
            set {
                this.topRenderingLineStyleField = value;
                this.RaisePropertyChanged("TopRenderingLineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string TopRenderingLineThickness {
            get {
                return this.topRenderingLineThicknessField;
            }
            set {
                this.topRenderingLineThicknessField = value;
                this.RaisePropertyChanged("TopRenderingLineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public FillStyleType TopRenderingFillStyle {
            get {
                return this.topRenderingFillStyleField;
            }
            set {
                this.topRenderingFillStyleField = value;
                this.RaisePropertyChanged("TopRenderingFillStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string TopRenderingFillOpacity {
            get {
                return this.topRenderingFillOpacityField;
            }
            set {
                this.topRenderingFillOpacityField = value;
                this.RaisePropertyChanged("TopRenderingFillOpacity");
            }
        }
        
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
