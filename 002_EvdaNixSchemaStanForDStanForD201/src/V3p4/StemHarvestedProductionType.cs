namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemHarvestedProductionType : StemType, EvdaNix.Schema.StanForD.StanForD2010.V3p2.IStemHarvestedProductionType, IStemHarvestedProductionType {
        
        private object itemField;
        
        IStemHarvestedProductionTypeItem IStemHarvestedProductionType.Item {
            get => this.Item as IStemHarvestedProductionTypeItem;
            set => this.Item = value;
        }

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
