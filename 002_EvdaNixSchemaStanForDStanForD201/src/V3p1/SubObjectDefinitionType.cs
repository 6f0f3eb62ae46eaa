namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionMachineType))]
    public partial class SubObjectDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ISubObjectDefinitionType {
        ILoggingFormType StanForD2010.ISubObjectDefinitionType.LoggingForm { get => LoggingForm; set => LoggingForm = value as LoggingFormType; }

        IExtensionType StanForD2010.IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        private UserIDType subObjectUserIDField;
        
        private string subObjectNameField;
        
        private decimal subObjectAreaField;
        
        private bool subObjectAreaFieldSpecified;
        
        private LoggingFormType loggingFormField;
        
        private RealEstateIDObjectType realEstateIDSubObjectField;
        
        private ExtensionType extensionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SubObjectUserID {
            get {
                return this.subObjectUserIDField;
            }
            set {
                this.subObjectUserIDField = value;
                this.RaisePropertyChanged("SubObjectUserID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string SubObjectName {
            get {
                return this.subObjectNameField;
            }
            set {
                this.subObjectNameField = value;
                this.RaisePropertyChanged("SubObjectName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal SubObjectArea {
            get {
                return this.subObjectAreaField;
            }
            set {
                this.subObjectAreaField = value;
                this.RaisePropertyChanged("SubObjectArea");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectAreaSpecified {
            get {
                return this.subObjectAreaFieldSpecified;
            }
            set {
                this.subObjectAreaFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectAreaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public LoggingFormType LoggingForm {
            get {
                return this.loggingFormField;
            }
            set {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public RealEstateIDObjectType RealEstateIDSubObject {
            get {
                return this.realEstateIDSubObjectField;
            }
            set {
                this.realEstateIDSubObjectField = value;
                this.RaisePropertyChanged("RealEstateIDSubObject");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
