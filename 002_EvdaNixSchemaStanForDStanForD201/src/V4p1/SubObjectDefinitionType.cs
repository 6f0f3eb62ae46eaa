namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionObjectInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionMachineType))]
    public class SubObjectDefinitionType : V4p0.ISubObjectDefinitionType, ISubObjectDefinitionType, IHasExtension, StanForD2010.IHasSubObjectUserID, StanForD2010.IHasRealEstateIDSubObject, V4p0.IHasSubObjectUserID, V4p0.IHasRealEstateIDSubObject, System.ComponentModel.INotifyPropertyChanged
    {

        ILoggingFormType ISubObjectDefinitionType.LoggingForm
        {
            get => this.LoggingForm;
            set => this.LoggingForm = value as LoggingFormType;
        }

        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        private string subObjectUserIDField;

        private string subObjectNameField;

        private decimal subObjectAreaField;

        private bool subObjectAreaFieldSpecified;

        private LoggingFormType loggingFormField;

        private string realEstateIDSubObjectField;

        private ExtensionType extensionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SubObjectUserID
        {
            get
            {
                return this.subObjectUserIDField;
            }
            set
            {
                this.subObjectUserIDField = value;
                this.RaisePropertyChanged("SubObjectUserID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string SubObjectName
        {
            get
            {
                return this.subObjectNameField;
            }
            set
            {
                this.subObjectNameField = value;
                this.RaisePropertyChanged("SubObjectName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public decimal SubObjectArea
        {
            get
            {
                return this.subObjectAreaField;
            }
            set
            {
                this.subObjectAreaField = value;
                this.RaisePropertyChanged("SubObjectArea");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectAreaSpecified
        {
            get
            {
                return this.subObjectAreaFieldSpecified;
            }
            set
            {
                this.subObjectAreaFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectAreaSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LoggingFormType LoggingForm
        {
            get
            {
                return this.loggingFormField;
            }
            set
            {
                this.loggingFormField = value;
                this.RaisePropertyChanged("LoggingForm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string RealEstateIDSubObject
        {
            get
            {
                return this.realEstateIDSubObjectField;
            }
            set
            {
                this.realEstateIDSubObjectField = value;
                this.RaisePropertyChanged("RealEstateIDSubObject");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionMachineType : SubObjectDefinitionType, V4p0.ISubObjectDefinitionMachineType, ISubObjectDefinitionMachineType, ISubObjectDefinitionType, IHasExtension, StanForD2010.IHasSubObjectUserID, StanForD2010.IHasRealEstateIDSubObject, StanForD2010.IHasSubObjectKey, V4p0.ISubObjectDefinitionType, V4p0.IHasSubObjectUserID, V4p0.IHasRealEstateIDSubObject, V4p0.IHasSubObjectKey
    {
        EvdaNix.Schema.StanForD.StanForD2010.ILoggingFormType V4p0.ISubObjectDefinitionMachineType.LoggingForm { get => LoggingForm; set => LoggingForm = value as LoggingFormType; }

        private ulong subObjectKeyField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }
}
