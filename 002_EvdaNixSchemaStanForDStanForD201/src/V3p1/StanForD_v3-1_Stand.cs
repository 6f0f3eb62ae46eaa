namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;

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
    public partial class GISLayerObjectGeographicalReportType : GISLayerType {
        
        private ModificationDateType gISFileModificationDateField;
        
        private GISFileModifiedType gISFileModifiedField;
        
        private TrackingCategoryType trackingFileCategoryField;
        
        private GISDatabaseFileSpecificationType gISDatabaseFileSpecificationField;
        
        private GISFileFormatType[] itemsField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType GISFileModificationDate {
            get {
                return this.gISFileModificationDateField;
            }
            set {
                this.gISFileModificationDateField = value;
                this.RaisePropertyChanged("GISFileModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GISFileModifiedType GISFileModified {
            get {
                return this.gISFileModifiedField;
            }
            set {
                this.gISFileModifiedField = value;
                this.RaisePropertyChanged("GISFileModified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCategoryType TrackingFileCategory {
            get {
                return this.trackingFileCategoryField;
            }
            set {
                this.trackingFileCategoryField = value;
                this.RaisePropertyChanged("TrackingFileCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=4)]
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
}
