namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ProductDefinitionProductInstructionType  : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionProductInstructionType, IProductDefinitionProductInstructionType, IHasProductUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType productUserIDField;
        
        private ClassifiedProductDefinitionProductInstructionType itemField;
        
        IClassifiedProductDefinitionProductInstructionType IProductDefinitionProductInstructionType.Item {
            get { return this.Item; }
            set { this.Item = value as ClassifiedProductDefinitionProductInstructionType; }
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasProductUserID.ProductUserID {
            get { return this.ProductUserID; }
            set { this.ProductUserID = value as UserIDType; }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }
        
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
