namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StemVolumeTableDefinitionWithKeyType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemVolumeTableDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string volumeTableUserIDField;
        
        private ModificationDateType modificationDateField;
        
        private StemVolumeMatrixItemType[] stemVolumeMatrixItemField;
        
        private string speciesGroupUserIDField;
        
        private DiameterAdjustmentMatrixItemType[] diameterAdjustmentMatrixItemField;
        
        private ExtensionType extensionField;
        
        private bool modificationRestrictedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VolumeTableUserID {
            get {
                return this.volumeTableUserIDField;
            }
            set {
                this.volumeTableUserIDField = value;
                this.RaisePropertyChanged("VolumeTableUserID");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolumeMatrixItem", Order=2)]
        public StemVolumeMatrixItemType[] StemVolumeMatrixItem {
            get {
                return this.stemVolumeMatrixItemField;
            }
            set {
                this.stemVolumeMatrixItemField = value;
                this.RaisePropertyChanged("StemVolumeMatrixItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DiameterAdjustmentMatrixItem", Order=4)]
        public DiameterAdjustmentMatrixItemType[] DiameterAdjustmentMatrixItem {
            get {
                return this.diameterAdjustmentMatrixItemField;
            }
            set {
                this.diameterAdjustmentMatrixItemField = value;
                this.RaisePropertyChanged("DiameterAdjustmentMatrixItem");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
