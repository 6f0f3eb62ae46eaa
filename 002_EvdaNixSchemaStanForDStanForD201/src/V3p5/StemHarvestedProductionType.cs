namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p0;
    using EvdaNix.Schema.StanForD.StanForD2010.V3p2;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemHarvestedProductionType : StemType, StanForD2010.IStemHarvestedProductionType {
        
        private object itemField;

        IStemHarvestedProductionTypeItem StanForD2010.IStemHarvestedProductionType.Item {
            get => Item as IStemHarvestedProductionTypeItem;
            set => Item = value;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MultiTreeFelledStem", typeof(MultiTreeFelledStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("MultiTreeProcessedStem", typeof(MultiTreeProcessedStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeFelledStem", typeof(SingleTreeFelledStemType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("SingleTreeProcessedStem", typeof(SingleTreeProcessedStemType), Order=0)]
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
