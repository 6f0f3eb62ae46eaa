namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    public partial class OperatorLoginEventType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ulong operatorKeyField;
        
        private System.DateTime eventTimeField;
        
        private CoordinatesType eventCoordinatesField;
        
        private OperatorLoginEventCategoryType operatorLoginEventCategoryField;
        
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
        public System.DateTime EventTime {
            get {
                return this.eventTimeField;
            }
            set {
                this.eventTimeField = value;
                this.RaisePropertyChanged("EventTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CoordinatesType EventCoordinates {
            get {
                return this.eventCoordinatesField;
            }
            set {
                this.eventCoordinatesField = value;
                this.RaisePropertyChanged("EventCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorLoginEventCategoryType operatorLoginEventCategory {
            get {
                return this.operatorLoginEventCategoryField;
            }
            set {
                this.operatorLoginEventCategoryField = value;
                this.RaisePropertyChanged("operatorLoginEventCategory");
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
