namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class LogDiameterType : ILogDiameterType, INotifyPropertyChanged {
        
        private LogDiameterCategoryType logDiameterCategoryField;
        
        private string valueField;

        [XmlAttribute()]
        public LogDiameterCategoryType logDiameterCategory {
            get {
                return this.logDiameterCategoryField;
            }
            set {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }

        [XmlText(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        ILogDiameterCategoryType ILogDiameterType.logDiameterCategory { get => this.logDiameterCategory.To();        set => this.logDiameterCategory = value.To(); }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
