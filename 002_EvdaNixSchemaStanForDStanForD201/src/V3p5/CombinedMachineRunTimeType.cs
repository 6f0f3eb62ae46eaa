namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineRunTimeType : object, ICombinedMachineRunTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private MachineRunTimeCategoryType machineRunTimeCategoryField;
        
        private string timeLengthField;

        IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory {
            get {
                return this.MachineRunTimeCategory;
            }
            set {
                this.MachineRunTimeCategory = value as MachineRunTimeCategoryType;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineRunTimeCategoryType MachineRunTimeCategory {
            get {
                return this.machineRunTimeCategoryField;
            }
            set {
                this.machineRunTimeCategoryField = value;
                this.RaisePropertyChanged("MachineRunTimeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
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
