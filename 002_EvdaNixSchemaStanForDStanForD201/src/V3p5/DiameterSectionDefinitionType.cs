namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterSectionDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterSectionDefinitionMachineType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionDefinitionType : object, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType, IDiameterSectionDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        
        private UserIDType diameterSectionUserIDField;
        
        private string diameterSectionNameField;
        
        private string minimumDiameterField;
        
        private string minimumLengthField;
        
        private DiameterSectionUsageType diameterSectionUsageField;
        
        private bool diameterSectionUsageFieldSpecified;

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionDefinitionType.DiameterSectionUserID { get => DiameterSectionUserID; set => DiameterSectionUserID = value as UserIDType; }

        IDiameterSectionUsageType IDiameterSectionDefinitionType.DiameterSectionUsage { get => Transform.To(DiameterSectionUsage); set => DiameterSectionUsage = Transform.To(value); }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType DiameterSectionUserID {
            get {
                return this.diameterSectionUserIDField;
            }
            set {
                this.diameterSectionUserIDField = value;
                this.RaisePropertyChanged("DiameterSectionUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string DiameterSectionName {
            get {
                return this.diameterSectionNameField;
            }
            set {
                this.diameterSectionNameField = value;
                this.RaisePropertyChanged("DiameterSectionName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="nonNegativeInteger")]
        public string MinimumDiameter {
            get {
                return this.minimumDiameterField;
            }
            set {
                this.minimumDiameterField = value;
                this.RaisePropertyChanged("MinimumDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="nonNegativeInteger")]
        public string MinimumLength {
            get {
                return this.minimumLengthField;
            }
            set {
                this.minimumLengthField = value;
                this.RaisePropertyChanged("MinimumLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public DiameterSectionUsageType DiameterSectionUsage {
            get {
                return this.diameterSectionUsageField;
            }
            set {
                this.diameterSectionUsageField = value;
                this.RaisePropertyChanged("DiameterSectionUsage");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiameterSectionUsageSpecified {
            get {
                return this.diameterSectionUsageFieldSpecified;
            }
            set {
                this.diameterSectionUsageFieldSpecified = value;
                this.RaisePropertyChanged("DiameterSectionUsageSpecified");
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
