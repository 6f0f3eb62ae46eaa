using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class ForwardingStatusType : IForwardingStatusType, INotifyPropertyChanged {
        
        private string locationKeyField;
        
        private string deliveryKeyField;

        private System.DateTime forwardStartDateField;
        
        private System.DateTime forwardEndDateField;
        
        private bool forwardEndDateFieldSpecified;
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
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
        [XmlElement(Order=3)]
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
        [XmlIgnore()]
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
