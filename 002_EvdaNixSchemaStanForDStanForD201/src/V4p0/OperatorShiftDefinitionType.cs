namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class OperatorShiftDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, IOperatorShiftDefinitionType {
        
        private ulong shiftKeyField;
        
        private ulong operatorKeyField;
        
        private ulong objectKeyField;
        
        private bool objectKeyFieldSpecified;
        
        private ulong subObjectKeyField;
        
        private bool subObjectKeyFieldSpecified;
        
        private string shiftOrderField;
        
        private ShiftCategoryType shiftCategoryField;
        
        private bool shiftCategoryFieldSpecified;
        
        private string shiftDescriptionField;
        
        private System.DateTime shiftStartTimeField;
        
        private System.DateTime shiftEndTimeField;
        
        private bool shiftEndTimeFieldSpecified;
        
        private ExtensionType extensionField;

        IShiftCategoryType StanForD2010.IOperatorShiftDefinitionType.ShiftCategory { get => Transform.To(ShiftCategory); set => ShiftCategory = Transform.To(value); }
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong ShiftKey {
            get {
                return this.shiftKeyField;
            }
            set {
                this.shiftKeyField = value;
                this.RaisePropertyChanged("ShiftKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ulong ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified {
            get {
                return this.objectKeyFieldSpecified;
            }
            set {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ulong SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified {
            get {
                return this.subObjectKeyFieldSpecified;
            }
            set {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string ShiftOrder {
            get {
                return this.shiftOrderField;
            }
            set {
                this.shiftOrderField = value;
                this.RaisePropertyChanged("ShiftOrder");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ShiftCategoryType ShiftCategory {
            get {
                return this.shiftCategoryField;
            }
            set {
                this.shiftCategoryField = value;
                this.RaisePropertyChanged("ShiftCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftCategorySpecified {
            get {
                return this.shiftCategoryFieldSpecified;
            }
            set {
                this.shiftCategoryFieldSpecified = value;
                this.RaisePropertyChanged("ShiftCategorySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ShiftDescription {
            get {
                return this.shiftDescriptionField;
            }
            set {
                this.shiftDescriptionField = value;
                this.RaisePropertyChanged("ShiftDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime ShiftStartTime {
            get {
                return this.shiftStartTimeField;
            }
            set {
                this.shiftStartTimeField = value;
                this.RaisePropertyChanged("ShiftStartTime");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime ShiftEndTime {
            get {
                return this.shiftEndTimeField;
            }
            set {
                this.shiftEndTimeField = value;
                this.RaisePropertyChanged("ShiftEndTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShiftEndTimeSpecified {
            get {
                return this.shiftEndTimeFieldSpecified;
            }
            set {
                this.shiftEndTimeFieldSpecified = value;
                this.RaisePropertyChanged("ShiftEndTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
