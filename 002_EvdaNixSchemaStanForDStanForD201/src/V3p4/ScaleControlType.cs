namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Scale control means that the crane driver puts a defined (known) mass in the grapple and makes a
    /// determined number of scale measurements.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ScaleControlType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string scaleControlKeyField;
        
        private string scaleKeyField;
        
        private string operatorKeyField;
        
        private string deliveryKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private System.DateTime scaleControlDateField;
        
        private string controlReferenceMassField;
        
        private ScaleDataType[] scaleDataField;
        
        private OrientationType orientationField;
        
        private bool orientationFieldSpecified;
        
        private ScaleWorkCategoryType scaleWorkCategoryField;
        
        private ScaleControlCategoryType scaleControlCategoryField;
        
        /// <summary>
        /// Unique identification of the quality control.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string ScaleControlKey {
            get {
                return this.scaleControlKeyField;
            }
            set {
                this.scaleControlKeyField = value;
                this.RaisePropertyChanged("ScaleControlKey");
            }
        }
        
        /// <summary>
        /// Unique identification of the scale used.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ScaleKey {
            get {
                return this.scaleKeyField;
            }
            set {
                this.scaleKeyField = value;
                this.RaisePropertyChanged("ScaleKey");
            }
        }
        
        /// <summary>
        /// Unique identification of the operator.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <summary>
        /// Unique identification of the delivery.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <summary>
        /// Unique identification of the object.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <summary>
        /// Unique identification of the subobject.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=5)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <summary>
        /// Registration date and time of quality control event.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public System.DateTime ScaleControlDate {
            get {
                return this.scaleControlDateField;
            }
            set {
                this.scaleControlDateField = value;
                this.RaisePropertyChanged("ScaleControlDate");
            }
        }
        
        /// <summary>
        /// Defined mass used inside the grapple
        /// </summary>
        /// <remarks>
        /// <para>This is the true (reference) mass used compared to the observerd (measured) mass in
        /// the ScaleData entity.</para>
        /// <para>The mass obtained as an average of the ScaleData entity should occur between the minimum and
        /// maximum value and should correspond to the specified (exact) value in ControlReferenceMass.</para>
        /// <para>Units are kg.</para>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string ControlReferenceMass {
            get {
                return this.controlReferenceMassField;
            }
            set {
                this.controlReferenceMassField = value;
                this.RaisePropertyChanged("ControlReferenceMass");
            }
        }
        
        /// <summary>
        /// Contains the observations of the mass.
        /// </summary>
        /// <remarks>
        /// <para>Scale measurement data. Average value of the ScaleData entity should correspond to the value
        /// of ControlReferenceMass.</para>
        /// </remarks>
        [System.Xml.Serialization.XmlElementAttribute("ScaleData", Order=8)]
        public ScaleDataType[] ScaleData {
            get {
                return this.scaleDataField;
            }
            set {
                this.scaleDataField = value;
                this.RaisePropertyChanged("ScaleData");
            }
        }
        
        /// <summary>
        /// Orientation of the grapple during scale control.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public OrientationType Orientation {
            get {
                return this.orientationField;
            }
            set {
                this.orientationField = value;
                this.RaisePropertyChanged("Orientation");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OrientationSpecified {
            get {
                return this.orientationFieldSpecified;
            }
            set {
                this.orientationFieldSpecified = value;
                this.RaisePropertyChanged("OrientationSpecified");
            }
        }
        
        /// <summary>
        /// Describes which of the two categories the ScaleControl belongs to.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleWorkCategoryType scaleWorkCategory {
            get {
                return this.scaleWorkCategoryField;
            }
            set {
                this.scaleWorkCategoryField = value;
                this.RaisePropertyChanged("scaleWorkCategory");
            }
        }
        
        /// <summary>
        /// Describes the category of the scale control (e.g. initial, during, final). Is mandatory if ScaleWorkCategory is set to Dynamic.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ScaleControlCategoryType scaleControlCategory {
            get {
                return this.scaleControlCategoryField;
            }
            set {
                this.scaleControlCategoryField = value;
                this.RaisePropertyChanged("scaleControlCategory");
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
