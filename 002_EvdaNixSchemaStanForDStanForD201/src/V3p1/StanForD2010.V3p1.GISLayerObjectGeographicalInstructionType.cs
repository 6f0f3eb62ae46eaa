namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GISLayerObjectGeographicalInstructionType : GISLayerType {
        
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
}
