using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class OperatorLoginEventType :
        IOperatorLoginEventType,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation
        StanForD2010.ICoordinatesType IOperatorLoginEventType.EventCoordinates
        {
            get => EventCoordinates;
            set => EventCoordinates = value as CoordinatesType;
        }

        IOperatorLoginEventCategoryType IOperatorLoginEventType.operatorLoginEventCategory
        {
            get => Transform.To(operatorLoginEventCategory);
            set => operatorLoginEventCategory = Transform.To(value);
        }
        #endregion

        ulong operatorKeyField;

        DateTime eventTimeField;

        CoordinatesType eventCoordinatesField;

        OperatorLoginEventCategoryType operatorLoginEventCategoryField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong OperatorKey
        {
            get => this.operatorKeyField;
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public DateTime EventTime
        {
            get => this.eventTimeField;
            set
            {
                this.eventTimeField = value;
                this.RaisePropertyChanged("EventTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CoordinatesType EventCoordinates
        {
            get => this.eventCoordinatesField;
            set
            {
                this.eventCoordinatesField = value;
                this.RaisePropertyChanged("EventCoordinates");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OperatorLoginEventCategoryType operatorLoginEventCategory
        {
            get => this.operatorLoginEventCategoryField;
            set
            {
                this.operatorLoginEventCategoryField = value;
                this.RaisePropertyChanged("operatorLoginEventCategory");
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
    }
}
