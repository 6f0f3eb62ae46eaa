namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ForwardingStatusType : object, IForwardingStatusType, INotifyPropertyChanged {
        
        private ulong locationKeyField;
        
        private ulong deliveryKeyField;
        
        private System.DateTime forwardStartDateField;
        
        private System.DateTime forwardEndDateField;
        
        private bool forwardEndDateFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ulong LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ulong DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime ForwardStartDate {
            get {
                return this.forwardStartDateField;
            }
            set {
                this.forwardStartDateField = value;
                this.RaisePropertyChanged("ForwardStartDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime ForwardEndDate {
            get {
                return this.forwardEndDateField;
            }
            set {
                this.forwardEndDateField = value;
                this.RaisePropertyChanged("ForwardEndDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForwardEndDateSpecified {
            get {
                return this.forwardEndDateFieldSpecified;
            }
            set {
                this.forwardEndDateFieldSpecified = value;
                this.RaisePropertyChanged("ForwardEndDateSpecified");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
