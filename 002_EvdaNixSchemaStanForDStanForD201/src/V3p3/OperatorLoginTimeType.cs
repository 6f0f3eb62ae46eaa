using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorLoginTimeType : IOperatorLoginTimeType, System.ComponentModel.INotifyPropertyChanged, V2p1.IOperatorLoginTimeType
    {
        private string operatorKeyField;

        private System.DateTime monitoringStartTimeField;

        private string monitoringTimeLengthField;

        private CoordinatesType operatorLogInCoordinatesField;

        private CoordinatesType operatorLogOutCoordinatesField;

        #region IOperatorLoginTimeType

        ICoordinatesType IOperatorLoginTimeType.OperatorLogInCoordinates
        {
            get => OperatorLogInCoordinates;
            set => OperatorLogInCoordinates = value as CoordinatesType;
        }

        ICoordinatesType IOperatorLoginTimeType.OperatorLogOutCoordinates
        {
            get => OperatorLogOutCoordinates;
            set => OperatorLogOutCoordinates = value as CoordinatesType;
        }

        #endregion

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CoordinatesType OperatorLogInCoordinates {
            get {
                return this.operatorLogInCoordinatesField;
            }
            set {
                this.operatorLogInCoordinatesField = value;
                RaisePropertyChanged("OperatorLogInCoordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CoordinatesType OperatorLogOutCoordinates {
            get {
                return this.operatorLogOutCoordinatesField;
            }
            set {
                this.operatorLogOutCoordinatesField = value;
                RaisePropertyChanged("OperatorLogOutCoordinates");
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
