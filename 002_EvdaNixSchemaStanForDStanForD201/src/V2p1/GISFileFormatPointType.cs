namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class GISFileFormatPointType : GISFileFormatType {
        
        private FormatFontType formatFontField;
        
        private TopRenderingPointType topRenderingField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public FormatFontType FormatFont {
            get {
                return this.formatFontField;
            }
            set {
                this.formatFontField = value;
                RaisePropertyChanged("FormatFont");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public TopRenderingPointType TopRendering {
            get {
                return this.topRenderingField;
            }
            set {
                this.topRenderingField = value;
                RaisePropertyChanged("TopRendering");
            }
        }
    }
}
