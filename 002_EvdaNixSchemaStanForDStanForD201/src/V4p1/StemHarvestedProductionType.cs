namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemHarvestedProductionType : StemType, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IStemHarvestedProductionType, IStemHarvestedProductionType {
        EvdaNix.Schema.StanForD.StanForD2010.IBoomPositioningType[] V4p0.IStemHarvestedProductionType.BoomPositioning { get => BoomPositioning; set => BoomPositioning = value as BoomPositioningType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IStemCodeHarvestedProductionType[] V4p0.IStemHarvestedProductionType.StemCode { get => StemCode; set => StemCode = value as StemCodeHarvestedProductionType[]; }
        
        private object itemField;

        IStemHarvestedProductionTypeItem IStemHarvestedProductionType.Item {
            get=>this.Item as IStemHarvestedProductionTypeItem;
            set=>this.Item=value;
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
