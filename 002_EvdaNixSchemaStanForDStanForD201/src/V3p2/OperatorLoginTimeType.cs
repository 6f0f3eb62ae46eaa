namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class OperatorLoginTimeType : IOperatorLoginTimeType, System.ComponentModel.INotifyPropertyChanged, V2p1.IOperatorLoginTimeType {
        
        private string operatorKeyField;
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        private CoordinatesType operatorLogInCoordinatesField;
        
        private CoordinatesType operatorLogOutCoordinatesField;

        ICoordinatesType IOperatorLoginTimeType.OperatorLogInCoordinates { get => OperatorLogInCoordinates; set => OperatorLogInCoordinates = value as CoordinatesType; }

        ICoordinatesType IOperatorLoginTimeType.OperatorLogOutCoordinates { get => OperatorLogOutCoordinates; set => OperatorLogOutCoordinates = value as CoordinatesType; }


        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public CoordinatesType OperatorLogInCoordinates {
            get {
                return this.operatorLogInCoordinatesField;
            }
            set {
                this.operatorLogInCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogInCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public CoordinatesType OperatorLogOutCoordinates {
            get {
                return this.operatorLogOutCoordinatesField;
            }
            set {
                this.operatorLogOutCoordinatesField = value;
                this.RaisePropertyChanged("OperatorLogOutCoordinates");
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
