namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class EmbeddedSymbolType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private PictureFormatType pictureFormatField;
        
        private EncodingMethodType encodingMethodField;
        
        private string attachmentNameField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PictureFormatType pictureFormat {
            get {
                return this.pictureFormatField;
            }
            set {
                this.pictureFormatField = value;
                this.RaisePropertyChanged("pictureFormat");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EncodingMethodType encodingMethod {
            get {
                return this.encodingMethodField;
            }
            set {
                this.encodingMethodField = value;
                this.RaisePropertyChanged("encodingMethod");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string attachmentName {
            get {
                return this.attachmentNameField;
            }
            set {
                this.attachmentNameField = value;
                this.RaisePropertyChanged("attachmentName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SymbolDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string symbolUserIDField;
        
        private object symbolNameField;
        
        private object symbolInfoField;
        
        private object symbolVersionField;
        
        private object symbolGroupField;
        
        private ModificationDateType modificationDateField;
        
        private string symbolSizeField;
        
        private EmbeddedSymbolType embeddedSymbolField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public object SymbolName {
            get {
                return this.symbolNameField;
            }
            set {
                this.symbolNameField = value;
                this.RaisePropertyChanged("SymbolName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public object SymbolInfo {
            get {
                return this.symbolInfoField;
            }
            set {
                this.symbolInfoField = value;
                this.RaisePropertyChanged("SymbolInfo");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public object SymbolVersion {
            get {
                return this.symbolVersionField;
            }
            set {
                this.symbolVersionField = value;
                this.RaisePropertyChanged("SymbolVersion");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public object SymbolGroup {
            get {
                return this.symbolGroupField;
            }
            set {
                this.symbolGroupField = value;
                this.RaisePropertyChanged("SymbolGroup");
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=6)]
        public string SymbolSize {
            get {
                return this.symbolSizeField;
            }
            set {
                this.symbolSizeField = value;
                this.RaisePropertyChanged("SymbolSize");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public EmbeddedSymbolType EmbeddedSymbol {
            get {
                return this.embeddedSymbolField;
            }
            set {
                this.embeddedSymbolField = value;
                this.RaisePropertyChanged("EmbeddedSymbol");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StyleDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        private TopRenderingType topRenderingField;
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public TopRenderingType TopRendering {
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DesignDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private StyleDefinitionType[] styleDefinitionField;
        
        private SymbolDefinitionType[] symbolDefinitionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StyleDefinition", Order=0)]
        public StyleDefinitionType[] StyleDefinition {
            get {
                return this.styleDefinitionField;
            }
            set {
                this.styleDefinitionField = value;
                this.RaisePropertyChanged("StyleDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SymbolDefinition", Order=1)]
        public SymbolDefinitionType[] SymbolDefinition {
            get {
                return this.symbolDefinitionField;
            }
            set {
                this.symbolDefinitionField = value;
                this.RaisePropertyChanged("SymbolDefinition");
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
