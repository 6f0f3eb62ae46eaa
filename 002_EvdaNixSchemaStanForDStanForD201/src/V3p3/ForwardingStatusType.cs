using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ForwardingStatusType : V2p1.IForwardingStatusType, IForwardingStatusType, INotifyPropertyChanged {
        private string locationKeyField;

        private string deliveryKeyField;

        private DateTime forwardStartDateField;

        private DateTime forwardEndDateField;

        private bool forwardEndDateFieldSpecified;

        [XmlElement(DataType = "positiveInteger", Order = 0)]
        public string LocationKey {
            get {
                return this.locationKeyField;
            }
            set {
                this.locationKeyField = value;
                this.RaisePropertyChanged("LocationKey");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string DeliveryKey {
            get {
                return this.deliveryKeyField;
            }
            set {
                this.deliveryKeyField = value;
                this.RaisePropertyChanged("DeliveryKey");
            }
        }

        [XmlElement(Order = 2)]
        public DateTime ForwardStartDate {
            get {
                return this.forwardStartDateField;
            }
            set {
                this.forwardStartDateField = value;
                this.RaisePropertyChanged("ForwardStartDate");
            }
        }

        [XmlElement(Order = 3)]
        public DateTime ForwardEndDate {
            get {
                return this.forwardEndDateField;
            }
            set {
                this.forwardEndDateField = value;
                this.RaisePropertyChanged("ForwardEndDate");
            }
        }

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
