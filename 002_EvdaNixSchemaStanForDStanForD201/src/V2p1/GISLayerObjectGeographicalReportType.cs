namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ModificationDateType GISFileModificationDate {
            get {
                return this.gISFileModificationDateField;
            }
            set {
                this.gISFileModificationDateField = value;
                RaisePropertyChanged("GISFileModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public GISFileModifiedType GISFileModified {
            get {
                return this.gISFileModifiedField;
            }
            set {
                this.gISFileModifiedField = value;
                RaisePropertyChanged("GISFileModified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TrackingCategoryType TrackingFileCategory {
            get {
                return this.trackingFileCategoryField;
            }
            set {
                this.trackingFileCategoryField = value;
                RaisePropertyChanged("TrackingFileCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public GISDatabaseFileSpecificationType GISDatabaseFileSpecification {
            get {
                return this.gISDatabaseFileSpecificationField;
            }
            set {
                this.gISDatabaseFileSpecificationField = value;
                RaisePropertyChanged("GISDatabaseFileSpecification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatLine", typeof(GISFileFormatLineType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPoint", typeof(GISFileFormatPointType), Order=4)]
        [System.Xml.Serialization.XmlElementAttribute("GISFileFormatPolygon", typeof(GISFileFormatPolygonType), Order=4)]
        public GISFileFormatType[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
                RaisePropertyChanged("Items");
            }
        }
    }
}
