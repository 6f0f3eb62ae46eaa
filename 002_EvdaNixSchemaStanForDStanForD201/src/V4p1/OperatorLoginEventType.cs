using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    /// <remarks/>
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class OperatorLoginEventType :
        IOperatorLoginEventType,
        INotifyPropertyChanged
    {
        private ulong operatorKeyField;
        private DateTime eventTimeField;
        private CoordinatesType eventCoordinatesField;
        private OperatorLoginEventCategoryType operatorLoginEventCategoryField;

        #region Properties

        /// <remarks/>
        [XmlElement(Order = 0)]
        public ulong OperatorKey
        {
            get => operatorKeyField;
            set
            {
                operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public DateTime EventTime
        {
            get => eventTimeField;
            set
            {
                eventTimeField = value;
                RaisePropertyChanged("EventTime");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public CoordinatesType EventCoordinates
        {
            get => eventCoordinatesField;
            set
            {
                eventCoordinatesField = value;
                RaisePropertyChanged("EventCoordinates");
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public OperatorLoginEventCategoryType operatorLoginEventCategory
        {
            get => operatorLoginEventCategoryField;
            set
            {
                operatorLoginEventCategoryField = value;
                RaisePropertyChanged("operatorLoginEventCategory");
            }
        }
        #endregion Properties

        #region HasEventCoordinates
        ICoordinatesType IOperatorLoginEventType.EventCoordinates
        {
            get => EventCoordinates;
            set => EventCoordinates = value as CoordinatesType;
        }
        #endregion HasEventCoordinates
        #region HasOperatorLoginEventCategory
        IOperatorLoginEventCategoryType IOperatorLoginEventType.operatorLoginEventCategory
        {
            get => (Transform.To(operatorLoginEventCategory));
            set => operatorLoginEventCategory = Transform.To(value);
        }
        #endregion HasOperatorLoginEventCategory

        /// <summary/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary/>
        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary/>
        public OperatorLoginEventType()
            : base()
        {
        }
    }
}
