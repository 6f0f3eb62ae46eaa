namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class BarkFunctionWithKeyType : BarkFunctionType, V4p0.IBarkFunctionWithKeyType {
        
        private ulong barkFunctionKeyField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong BarkFunctionKey {
            get {
                return this.barkFunctionKeyField;
            }
            set {
                this.barkFunctionKeyField = value;
                this.RaisePropertyChanged("BarkFunctionKey");
            }
        }
    }
}
