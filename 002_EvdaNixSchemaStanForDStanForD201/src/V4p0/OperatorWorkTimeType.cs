namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class OperatorWorkTimeType : object, IOperatorWorkTimeType, StanForD2010.IOperatorWorkTimeType, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong operatorKeyField;
        
        private ulong shifKeyField;
        
        private bool shifKeyFieldSpecified;
        
        private object itemField;

        ulong IOperatorWorkTimeType.ShiftKey { get => ShifKey; set => ShifKey = value; }
        bool IOperatorWorkTimeType.ShiftKeySpecified { get => ShifKeySpecified; set => ShifKeySpecified = value; }
        OneOf<ulong, IOperatorIndividualWorkTimeType> IOperatorWorkTimeBase.Item {
            get => Item switch {
                ulong p => p,
                OperatorIndividualWorkTimeType x => x,
                _ => default,
            };
            set => Item = value.Value;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong ShifKey {
            get {
                return this.shifKeyField;
            }
            set {
                this.shifKeyField = value;
                this.RaisePropertyChanged("ShifKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ShifKeySpecified {
            get {
                return this.shifKeyFieldSpecified;
            }
            set {
                this.shifKeyFieldSpecified = value;
                this.RaisePropertyChanged("ShifKeySpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualMachineWorkTimeKey", typeof(ulong), Order=2)]
        [System.Xml.Serialization.XmlElementAttribute("OperatorIndividualWorkTime", typeof(OperatorIndividualWorkTimeType), Order=2)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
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
