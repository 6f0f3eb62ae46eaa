using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeAcknowledgementHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string acknowledgementIDField;
        
        private System.DateTime acknowledgementDateField;
        
        private string acknowledgementSenderField;
        
        private string acknowledgementRecieverField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string AcknowledgementID {
            get {
                return this.acknowledgementIDField;
            }
            set {
                this.acknowledgementIDField = value;
                this.RaisePropertyChanged("AcknowledgementID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime AcknowledgementDate {
            get {
                return this.acknowledgementDateField;
            }
            set {
                this.acknowledgementDateField = value;
                this.RaisePropertyChanged("AcknowledgementDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string AcknowledgementSender {
            get {
                return this.acknowledgementSenderField;
            }
            set {
                this.acknowledgementSenderField = value;
                this.RaisePropertyChanged("AcknowledgementSender");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string AcknowledgementReciever {
            get {
                return this.acknowledgementRecieverField;
            }
            set {
                this.acknowledgementRecieverField = value;
                this.RaisePropertyChanged("AcknowledgementReciever");
            }
        }

        #region INotifyPropertyChanged implementation
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }
}
