#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISFileFormatPolygonType : GISFileFormatType {
        
        private FormatLineStyleType formatLineStyleField;
        
        private string formatLineThicknessField;
        
        private FormatFillStyleType formatFillStyleField;
        
        private TopRenderingPolygonType topRenderingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public FormatFillStyleType FormatFillStyle {
            get {
                return this.formatFillStyleField;
            }
            set {
                this.formatFillStyleField = value;
                this.RaisePropertyChanged("FormatFillStyle");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public TopRenderingPolygonType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
    }
    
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
    public partial class GISFileFormatPointType : GISFileFormatType {
        
        private FormatFontType formatFontField;
        
        private TopRenderingPointType topRenderingField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FormatFontType FormatFont {
            get {
                return this.formatFontField;
            }
            set {
                this.formatFontField = value;
                this.RaisePropertyChanged("FormatFont");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TopRenderingPointType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                this.RaisePropertyChanged("TopRendering");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class FormatFontType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string formatFontFileNameField;
        
        private string formatFontNameField;
        
        private string formatSymbolNumberField;
        
        private string formatSymbolSizeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string FormatFontFileName {
            get {
                return this.formatFontFileNameField;
            }
            set {
                this.formatFontFileNameField = value;
                this.RaisePropertyChanged("FormatFontFileName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string FormatFontName {
            get {
                return this.formatFontNameField;
            }
            set {
                this.formatFontNameField = value;
                this.RaisePropertyChanged("FormatFontName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
        public string FormatSymbolNumber {
            get {
                return this.formatSymbolNumberField;
            }
            set {
                this.formatSymbolNumberField = value;
                this.RaisePropertyChanged("FormatSymbolNumber");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string FormatSymbolSize {
            get {
                return this.formatSymbolSizeField;
            }
            set {
                this.formatSymbolSizeField = value;
                this.RaisePropertyChanged("FormatSymbolSize");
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
    public partial class GISLayerObjectGeographicalInstructionType : GISLayerType {
        
        private bool trackingFileField;
        
        private bool trackingFileFieldSpecified;
        
        private string gISFileLayerDescriptionField;
        
        private string gISFileMAXScaleField;
        
        private string gISFileMINScaleField;
        
        private GISDatabaseFileSpecificationType gISDatabaseFileSpecificationField;
        
        private GISFileFormatType[] itemsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool TrackingFile {
            get {
                return this.trackingFileField;
            }
            set {
                this.trackingFileField = value;
                this.RaisePropertyChanged("TrackingFile");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrackingFileSpecified {
            get {
                return this.trackingFileFieldSpecified;
            }
            set {
                this.trackingFileFieldSpecified = value;
                this.RaisePropertyChanged("TrackingFileSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string GISFileLayerDescription {
            get {
                return this.gISFileLayerDescriptionField;
            }
            set {
                this.gISFileLayerDescriptionField = value;
                this.RaisePropertyChanged("GISFileLayerDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string GISFileMAXScale {
            get {
                return this.gISFileMAXScaleField;
            }
            set {
                this.gISFileMAXScaleField = value;
                this.RaisePropertyChanged("GISFileMAXScale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string GISFileMINScale {
            get {
                return this.gISFileMINScaleField;
            }
            set {
                this.gISFileMINScaleField = value;
                this.RaisePropertyChanged("GISFileMINScale");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public GISDatabaseFileSpecificationType GISDatabaseFileSpecification {
            get {
                return this.gISDatabaseFileSpecificationField;
            }
            set {
                this.gISDatabaseFileSpecificationField = value;
                this.RaisePropertyChanged("GISDatabaseFileSpecification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=5)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=5)]
        public GISFileFormatType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                this.RaisePropertyChanged("Items");
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GeographicDirectiveObjectGeographicalInstructionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType alarmCoordinatesField;
        
        private TrackingCategoryType trackingCategoryField;
        
        private string gISCoordinateReferenceSystemField;
        
        private GISLayerObjectGeographicalInstructionType[] gISLayerField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CoordinatesType AlarmCoordinates {
            get {
                return this.alarmCoordinatesField;
            }
            set {
                this.alarmCoordinatesField = value;
                this.RaisePropertyChanged("AlarmCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TrackingCategoryType TrackingCategory {
            get {
                return this.trackingCategoryField;
            }
            set {
                this.trackingCategoryField = value;
                this.RaisePropertyChanged("TrackingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string GISCoordinateReferenceSystem {
            get {
                return this.gISCoordinateReferenceSystemField;
            }
            set {
                this.gISCoordinateReferenceSystemField = value;
                this.RaisePropertyChanged("GISCoordinateReferenceSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GISLayer", Order=3)]
        public GISLayerObjectGeographicalInstructionType[] GISLayer {
            get {
                return this.gISLayerField;
            }
            set {
                this.gISLayerField = value;
                this.RaisePropertyChanged("GISLayer");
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

#pragma warning restore 1591
