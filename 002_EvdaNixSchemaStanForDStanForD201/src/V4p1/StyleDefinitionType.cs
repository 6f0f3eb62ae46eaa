namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StyleDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string styleUserIDField;
        
        private object styleNameField;
        
        private object styleInfoField;
        
        private object styleVersionField;
        
        private object styleGroupField;
        
        private ModificationDateType modificationDateField;
        
        private string colorField;
        
        private LineStyleType lineStyleField;
        
        private string lineThicknessField;
        
        private FillStyleType fillStyleField;
        
        private string fillOpacityField;
        
        private TopRenderingType[] topRenderingField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StyleUserID {
            get {
                return this.styleUserIDField;
            }
            set {
                this.styleUserIDField = value;
                this.RaisePropertyChanged("StyleUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object StyleName {
            get {
                return this.styleNameField;
            }
            set {
                this.styleNameField = value;
                this.RaisePropertyChanged("StyleName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object StyleInfo {
            get {
                return this.styleInfoField;
            }
            set {
                this.styleInfoField = value;
                this.RaisePropertyChanged("StyleInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public object StyleVersion {
            get {
                return this.styleVersionField;
            }
            set {
                this.styleVersionField = value;
                this.RaisePropertyChanged("StyleVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public object StyleGroup {
            get {
                return this.styleGroupField;
            }
            set {
                this.styleGroupField = value;
                this.RaisePropertyChanged("StyleGroup");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=6)]
        public string Color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
                this.RaisePropertyChanged("Color");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public LineStyleType LineStyle {
            get {
                return this.lineStyleField;
            }
            set {
                this.lineStyleField = value;
                this.RaisePropertyChanged("LineStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string LineThickness {
            get {
                return this.lineThicknessField;
            }
            set {
                this.lineThicknessField = value;
                this.RaisePropertyChanged("LineThickness");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public FillStyleType FillStyle {
            get {
                return this.fillStyleField;
            }
            set {
                this.fillStyleField = value;
                this.RaisePropertyChanged("FillStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=10)]
        public string FillOpacity {
            get {
                return this.fillOpacityField;
            }
            set {
                this.fillOpacityField = value;
                this.RaisePropertyChanged("FillOpacity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TopRendering", Order=11)]
        public TopRenderingType[] TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
