namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace=@"urn:skogforsk:stanford2010")]
    public class ProductDefinitionProductInstructionType: V4p0.IProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType, EvdaNix.Schema.StanForD.StanForD2010.IHasProductUserID, V4p0.IHasProductUserID, System.ComponentModel.INotifyPropertyChanged {

        private string productUserIDField;

        private ClassifiedProductDefinitionProductInstructionType itemField;

        EvdaNix.Schema.StanForD.StanForD2010.IClassifiedProductDefinitionProductInstructionType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionProductInstructionType.Item { get => Item; set => Item = value as ClassifiedProductDefinitionProductInstructionType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ClassifiedProductDefinition", Order=1)]
        public ClassifiedProductDefinitionProductInstructionType Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
