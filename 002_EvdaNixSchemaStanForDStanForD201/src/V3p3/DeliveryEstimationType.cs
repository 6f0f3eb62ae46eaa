/*
 * Holds a delivery estimation as two XML child elements, a method and a unit, in the
 * urn:skogforsk:stanford2010 namespace. Each public setter stores the value and then raises
 * PropertyChanged with the property's name, so listeners hear every assignment, even one that
 * repeats the current value. Callers using IDeliveryEstimationType reach the same two fields
 * through explicit members that convert with To() in both directions.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DeliveryEstimationType : IDeliveryEstimationType, System.ComponentModel.INotifyPropertyChanged {
        private DeliveryEstimationMethodType deliveryEstimationMethodField;
        private DeliveryEstimationUnitType deliveryEstimationUnitField;


        /// <summary>
        /// Order=0 and Order=1 fix the sequence XmlSerializer writes and expects on reading: the
        /// method element must come before the unit element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DeliveryEstimationMethodType DeliveryEstimationMethod {
            get {
                return this.deliveryEstimationMethodField;
            }
            set {
                this.deliveryEstimationMethodField = value;
                this.RaisePropertyChanged("DeliveryEstimationMethod");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DeliveryEstimationUnitType DeliveryEstimationUnit {
            get {
                return this.deliveryEstimationUnitField;
            }
            set {
                this.deliveryEstimationUnitField = value;
                this.RaisePropertyChanged("DeliveryEstimationUnit");
            }
        }

        /// <summary>
        /// A get or set through the interface converts with To() and then goes through the public
        /// property, so an interface assignment also raises PropertyChanged.
        /// </summary>
        IDeliveryEstimationMethodType IDeliveryEstimationType.DeliveryEstimationMethod { get => DeliveryEstimationMethod.To(); set => DeliveryEstimationMethod = value.To(); }
        IDeliveryEstimationUnitType IDeliveryEstimationType.DeliveryEstimationUnit { get => DeliveryEstimationUnit.To(); set => DeliveryEstimationUnit = value.To(); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The handler is copied to a local before the null check, so a subscriber removed on
        /// another thread between the check and the call cannot cause a null invocation.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
