namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MachineRunTimeCategoryType : V4p0.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {
        public static MachineRunTimeCategoryType GetDefault() => new MachineRunTimeCategoryType();

        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value
        {
            get => Transform.To(Value);
            set => Value = Transform.To(value);
        }

        private string otherWorkCategoryCodeField;

        private string otherWorkCategoryNameField;

        private MachineRunTimeCategoryListType valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherWorkCategoryCode {
            get {
                return this.otherWorkCategoryCodeField;
            }
            set {
                this.otherWorkCategoryCodeField = value;
                this.RaisePropertyChanged("otherWorkCategoryCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherWorkCategoryName {
            get {
                return this.otherWorkCategoryNameField;
            }
            set {
                this.otherWorkCategoryNameField = value;
                this.RaisePropertyChanged("otherWorkCategoryName");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MachineRunTimeCategoryListType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
