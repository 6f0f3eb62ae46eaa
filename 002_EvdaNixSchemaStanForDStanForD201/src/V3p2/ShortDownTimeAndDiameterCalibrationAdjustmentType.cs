namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    
    /// <remarks/>
    [global::System.Serializable()]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(FrequencyShortDownTimesType))]
    [global::System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualShortDownTimeType))]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class ShortDownTimeType : object, global::System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Keys are strings because the positiveInteger schema type has no upper bound, so no
        /// fixed-size .NET integer type can hold every value.
        /// </summary>
        private string operatorKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        /// <summary>
        /// The Order values, not the order of declaration, fix the element sequence the schema
        /// expects, so Extension must keep the highest number.
        /// </summary>
        private ExtensionType extensionField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        /// <summary>
        /// Every setter raises this event on each assignment, even when the new value equals the
        /// old one.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a subscriber that leaves between the null
            // check and the call cannot cause a NullReferenceException.
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class DiameterCalibrationAdjustmentType : object, global::System.ComponentModel.INotifyPropertyChanged, StanForD2010.IDiameterCalibrationAdjustmentType {
        
        /// <summary>
        /// The property name is lowercase because it is used as the XML attribute name; renaming
        /// the property renames the attribute.
        /// </summary>
        private string diameterCalibrationPositionField;
        
        /// <summary>
        /// Value is written as the element's text content. It is a non-nullable decimal with no
        /// Specified flag, so it is always written, as 0 when unset.
        /// </summary>
        private decimal valueField;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string diameterCalibrationPosition {
            get {
                return this.diameterCalibrationPositionField;
            }
            set {
                this.diameterCalibrationPositionField = value;
                this.RaisePropertyChanged("diameterCalibrationPosition");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
