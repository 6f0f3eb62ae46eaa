namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemHarvestedProductionType : StemType, IStemHarvestedProductionType, IStemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemType, EvdaNix.Schema.StanForD.StanForD2010.IStemType, IHasExtension, IHasObjectKey, IHasSubObjectKey, IHasSpeciesGroupKey, IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IStemBase, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IStemBase, IStemBase, EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType
    {
        private object itemField;

        /// <remarks/>
        IStemHarvestedProductionTypeItem EvdaNix.Schema.StanForD.StanForD2010.IStemHarvestedProductionType.Item { get => this.Item as IStemHarvestedProductionTypeItem; set => this.Item = value; }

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
