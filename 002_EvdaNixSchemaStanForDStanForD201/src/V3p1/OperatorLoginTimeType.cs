/*
 * Holds one operator login record for XML exchange in the urn:skogforsk:stanford2010 namespace: an
 * operator key, a monitoring start time and length, and optional login and logout coordinates.
 * XmlSerializer reads and writes the five public properties as elements in their Order sequence.
 * Explicit interface members let callers work through ICoordinatesType instead of the concrete
 * class. Every public setter stores its value and then raises PropertyChanged with the property's
 * name, so bound views see each change.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [Serializable, GeneratedCode("xsd", "4.8.3928.0"), DebuggerStepThrough, DesignerCategory("code"), XmlType(Namespace="urn:skogforsk:stanford2010")] 
    public class OperatorLoginTimeType : IOperatorLoginTimeType, INotifyPropertyChanged, V2p1.IOperatorLoginTimeType {
        /// <summary>
        /// The key and the time length are held as strings marked positiveInteger, so the text
        /// passes through unchanged and this class does no numeric parsing or range check.
        /// </summary>
        private string operatorKeyField;
        /// <summary>
        /// A DateTime with no Specified flag, so it is always written, as DateTime.MinValue if it
        /// was never set.
        /// </summary>
        private System.DateTime monitoringStartTimeField;
        private string monitoringTimeLengthField;
        private CoordinatesType operatorLogInCoordinatesField;
        private CoordinatesType operatorLogOutCoordinatesField;

        /// <summary>
        /// The setter casts with as, so a coordinates object of any implementation other than
        /// CoordinatesType is stored as null instead of throwing. The logout member below follows
        /// the same rule.
        /// </summary>
        ICoordinatesType IOperatorLoginTimeType.OperatorLogInCoordinates {
            get => OperatorLogInCoordinates;
            set => OperatorLogInCoordinates = value as CoordinatesType;
        }
    
        ICoordinatesType IOperatorLoginTimeType.OperatorLogOutCoordinates {
            get => OperatorLogOutCoordinates;
            set => OperatorLogOutCoordinates = value as CoordinatesType;
        }

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [XmlElement(Order=1)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [XmlElement(Order=3)]
        public CoordinatesType OperatorLogInCoordinates {
            get {
                return this.operatorLogInCoordinatesField;
            }
            set {
                this.operatorLogInCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogInCoordinates");
            }
        }

        [XmlElement(Order=4)]
        public CoordinatesType OperatorLogOutCoordinates {
            get {
                return this.operatorLogOutCoordinatesField;
            }
            set {
                this.operatorLogOutCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogOutCoordinates");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Copies the handler to a local first, so a subscriber removed between the null test and
        /// the call cannot cause a null invocation. It fires on every set, even when the new value
        /// equals the old one.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
