namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class UnclassifiedProductDefinitionMachineType : object, EvdaNix.Schema.StanForD.StanForD2010.V4p0.IUnclassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IUnclassifiedProductDefinitionMachineType, IUnclassifiedProductDefinitionMachineType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType, IProductDefinitionItemType, IHasExtension, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo, IHasProductInfo, IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestingQualityControlItemType, IProductDefinitionMachineTotalHarvestedProductionTypeItem, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType productInfoField;
        
        private VersionType productVersionField;
        
        private string productGroupNameField;
        
        private ulong speciesGroupKeyField;
        
        private bool speciesGroupKeyFieldSpecified;
        
        private ExtensionType extensionField;
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IInfoType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo.ProductInfo {
            get {
                return this.ProductInfo;
            }
            set {
                this.ProductInfo = (value as InfoType);
            }
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IVersionType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion.ProductVersion {
            get {
                return this.ProductVersion;
            }
            set {
                this.ProductVersion = (value as VersionType);
            }
        }
        
        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get {
                return this.ModificationDate;
            }
            set {
                this.ModificationDate = (value as ModificationDateType);
            }
        }
        
        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = (value as ExtensionType);
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ulong SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpeciesGroupKeySpecified {
            get {
                return this.speciesGroupKeyFieldSpecified;
            }
            set {
                this.speciesGroupKeyFieldSpecified = value;
                this.RaisePropertyChanged("SpeciesGroupKeySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
