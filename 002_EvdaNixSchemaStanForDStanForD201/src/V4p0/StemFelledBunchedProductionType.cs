using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemFelledBunchedProductionType : StemType {
        
        private object itemField;
        
        [XmlElementAttribute("MultiTreeFelledStem", typeof(MultiTreeFelledStemType), Order=0)]
        [XmlElementAttribute("SingleTreeFelledStem", typeof(SingleTreeFelledStemType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    }
}
