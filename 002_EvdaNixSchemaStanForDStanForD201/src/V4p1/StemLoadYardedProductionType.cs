namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemLoadYardedProductionType : StemLoadType {
        
        private StemLoadYardedProductionTypeYarderRiggingSystem yarderRiggingSystemField;
        
        private bool yarderRiggingSystemFieldSpecified;
        
        private StemLoadYardedProductionTypeYarderTailHold yarderTailHoldField;
        
        private bool yarderTailHoldFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public StemLoadYardedProductionTypeYarderRiggingSystem YarderRiggingSystem {
            get {
                return this.yarderRiggingSystemField;
            }
            set {
                this.yarderRiggingSystemField = value;
                this.RaisePropertyChanged("YarderRiggingSystem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YarderRiggingSystemSpecified {
            get {
                return this.yarderRiggingSystemFieldSpecified;
            }
            set {
                this.yarderRiggingSystemFieldSpecified = value;
                this.RaisePropertyChanged("YarderRiggingSystemSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public StemLoadYardedProductionTypeYarderTailHold YarderTailHold {
            get {
                return this.yarderTailHoldField;
            }
            set {
                this.yarderTailHoldField = value;
                this.RaisePropertyChanged("YarderTailHold");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool YarderTailHoldSpecified {
            get {
                return this.yarderTailHoldFieldSpecified;
            }
            set {
                this.yarderTailHoldFieldSpecified = value;
                this.RaisePropertyChanged("YarderTailHoldSpecified");
            }
        }
    }
}
