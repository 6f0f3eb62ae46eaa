namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System.Xml;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogDiameterType : ILogDiameterType, INotifyPropertyChanged {
        
        private LogDiameterCategoryType logDiameterCategoryField;
        
        private string valueField;

        ILogDiameterCategoryType EvdaNix.Schema.StanForD.StanForD2010.ILogDiameterType.logDiameterCategory { get { return Transform.To(this.logDiameterCategory); } set { this.logDiameterCategory = Transform.To(value); } }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LogDiameterCategoryType logDiameterCategory {
            get {
                return this.logDiameterCategoryField;
            }
            set {
                this.logDiameterCategoryField = value;
                this.RaisePropertyChanged("logDiameterCategory");
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        #region INotifyPropertyChanged implementation
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
