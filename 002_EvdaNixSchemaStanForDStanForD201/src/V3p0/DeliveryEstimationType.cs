using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryEstimationType : IDeliveryEstimationType, INotifyPropertyChanged {
        
        private DeliveryEstimationMethodType deliveryEstimationMethodField;
        
        private DeliveryEstimationUnitType deliveryEstimationUnitField;
        
        [XmlElement(Order=0)]
        public DeliveryEstimationMethodType DeliveryEstimationMethod {
            get {
                return this.deliveryEstimationMethodField;
            }
            set {
                this.deliveryEstimationMethodField = value;
                this.RaisePropertyChanged("DeliveryEstimationMethod");
            }
        }
        
        [XmlElement(Order=1)]
        public DeliveryEstimationUnitType DeliveryEstimationUnit {
            get {
                return this.deliveryEstimationUnitField;
            }
            set {
                this.deliveryEstimationUnitField = value;
                this.RaisePropertyChanged("DeliveryEstimationUnit");
            }
        }

        IDeliveryEstimationMethodType IDeliveryEstimationType.DeliveryEstimationMethod {
            get => Transform.To(DeliveryEstimationMethod);
            set => DeliveryEstimationMethod = Transform.To(value);
        }

        IDeliveryEstimationUnitType IDeliveryEstimationType.DeliveryEstimationUnit {
            get => Transform.To(DeliveryEstimationUnit);
            set => DeliveryEstimationUnit = Transform.To(value);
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
