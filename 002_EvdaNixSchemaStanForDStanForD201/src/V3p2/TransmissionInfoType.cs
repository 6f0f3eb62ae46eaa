using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : object, V2p1.ITransmissionInfoType, ITransmissionInfoType, System.ComponentModel.INotifyPropertyChanged
    {

        private UserIDType transmissionIDField;

        private System.DateTime transmissionTimeField;

        private string transmissionSenderField;

        private string transmissionReceiverField;

        [XmlElement(Order = 0)]
        public UserIDType TransmissionID
        {
            get
            {
                return this.transmissionIDField;
            }
            set
            {
                this.transmissionIDField = value;
                this.RaisePropertyChanged("TransmissionID");
            }
        }

        [XmlElement(Order = 1)]
        public System.DateTime TransmissionTime
        {
            get
            {
                return this.transmissionTimeField;
            }
            set
            {
                this.transmissionTimeField = value;
                this.RaisePropertyChanged("TransmissionTime");
            }
        }

        [XmlElement(Order = 2)]
        public string TransmissionSender
        {
            get
            {
                return this.transmissionSenderField;
            }
            set
            {
                this.transmissionSenderField = value;
                this.RaisePropertyChanged("TransmissionSender");
            }
        }

        [XmlElement(Order = 3)]
        public string TransmissionReceiver
        {
            get
            {
                return this.transmissionReceiverField;
            }
            set
            {
                this.transmissionReceiverField = value;
                this.RaisePropertyChanged("TransmissionReceiver");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        V2p1.IUserIDType V2p1.ITransmissionInfoType.TransmissionID { get => this.TransmissionID; set => this.TransmissionID = value as UserIDType; }
    }
}
