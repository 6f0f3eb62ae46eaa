namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorShiftDefinitionType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IOperatorShiftDefinitionType, IOperatorShiftDefinitionType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, IHasShiftKey, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasShiftKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasObjectKey, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {
        
        private string shifKeyField;
        
        private string operatorKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private string shiftOrderField;
        
        private ShiftCategoryType shiftCategoryField;
        
        private bool shiftCategoryFieldSpecified;
        
        private string shiftDescriptionField;
        
        private System.DateTime shiftStartTimeField;
        
        private System.DateTime shiftEndTimeField;
        
        private bool shiftEndTimeFieldSpecified;
        
        private ExtensionType extensionField;

        IShiftCategoryType IOperatorShiftDefinitionType.ShiftCategory {
            get => Transform.To(this.ShiftCategory);
            set => this.ShiftCategory = Transform.To(value);
        }

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="positiveInteger")]
        public string ShiftOrder {
            get {
                return this.shiftOrderField;
            }
            set {
                this.shiftOrderField = value;
                this.RaisePropertyChanged("ShiftOrder");
            }
        }
        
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
