using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MultiLineExtendedType : MultiLineType {
        
        private string styleUserIDField;
        
        private string symbolUserIDField;
        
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
        public string SymbolUserID {
            get {
                return this.symbolUserIDField;
            }
            set {
                this.symbolUserIDField = value;
                this.RaisePropertyChanged("SymbolUserID");
            }
        }
    }
}
