namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineRunTimeCategoryType : IMachineRunTimeCategoryType, System.ComponentModel.INotifyPropertyChanged {
        private OtherWorkCategoryType otherWorkCategoryField;

        private bool otherWorkCategoryFieldSpecified;
        
        private MachineRunTimeCategoryListType valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherWorkCategoryType otherWorkCategory {
            get {
                return this.otherWorkCategoryField;
            }
            set {
                this.otherWorkCategoryField = value;
                this.RaisePropertyChanged("otherWorkCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool otherWorkCategorySpecified {
            get {
                return this.otherWorkCategoryFieldSpecified;
            }
            set {
                this.otherWorkCategoryFieldSpecified = value;
                this.RaisePropertyChanged("otherWorkCategorySpecified");
            }
        }
        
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

        IOtherWorkCategoryType IMachineRunTimeCategoryType.otherWorkCategory
        {
            get => otherWorkCategory.To();
            set => otherWorkCategory = value.To();
        }

        IMachineRunTimeCategoryListType StanForD2010.IMachineRunTimeCategoryType.Value {
            get => Value.To();
            set => Value = value.To();
        }

        public static MachineRunTimeCategoryType GetDefault() => new MachineRunTimeCategoryType();

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
