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
    public class OperatorIndividualWorkTimeType :
        IOperatorIndividualWorkTimeType,
        IOperatorWorkTimeItem,
        IHasExtension,
        INotifyPropertyChanged
    {
        private ulong objectKeyField;
        private bool objectKeyFieldSpecified;
        private ulong subObjectKeyField;
        private bool subObjectKeyFieldSpecified;
        private DateTime monitoringStartTimeField;
        private string monitoringTimeLengthField;
        private string monitoringTimeDescriptionField;
        private ulong codeListKeyField;
        private ExtensionType extensionField;
        private string operatorWorkTimeCategoryCodeField;
        private string operatorWorkTimeCategoryNameField;

        #region Properties

        /// <remarks/>
        [XmlElement(Order = 0)]
        public ulong ObjectKey
        {
            get => objectKeyField;
            set
            {
                objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ObjectKeySpecified
        {
            get => objectKeyFieldSpecified;
            set
            {
                objectKeyFieldSpecified = value;
                RaisePropertyChanged("ObjectKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 1)]
        public ulong SubObjectKey
        {
            get => subObjectKeyField;
            set
            {
                subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool SubObjectKeySpecified
        {
            get => subObjectKeyFieldSpecified;
            set
            {
                subObjectKeyFieldSpecified = value;
                RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 2)]
        public DateTime MonitoringStartTime
        {
            get => monitoringStartTimeField;
            set
            {
                monitoringStartTimeField = value;
                RaisePropertyChanged("MonitoringStartTime");
            }
        }

        /// <remarks/>
        [XmlElement(DataType = "positiveInteger", Order = 3)]
        public string MonitoringTimeLength
        {
            get => monitoringTimeLengthField;
            set
            {
                monitoringTimeLengthField = value;
                RaisePropertyChanged("MonitoringTimeLength");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 4)]
        public string MonitoringTimeDescription
        {
            get => monitoringTimeDescriptionField;
            set
            {
                monitoringTimeDescriptionField = value;
                RaisePropertyChanged("MonitoringTimeDescription");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 5)]
        public ulong CodeListKey
        {
            get => codeListKeyField;
            set
            {
                codeListKeyField = value;
                RaisePropertyChanged("CodeListKey");
            }
        }

        /// <remarks/>
        [XmlElement(Order = 6)]
        public ExtensionType Extension
        {
            get => extensionField;
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string operatorWorkTimeCategoryCode
        {
            get => operatorWorkTimeCategoryCodeField;
            set
            {
                operatorWorkTimeCategoryCodeField = value;
                RaisePropertyChanged("operatorWorkTimeCategoryCode");
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string operatorWorkTimeCategoryName
        {
            get => operatorWorkTimeCategoryNameField;
            set
            {
                operatorWorkTimeCategoryNameField = value;
                RaisePropertyChanged("operatorWorkTimeCategoryName");
            }
        }
        #endregion Properties

        /// <summary/>
        public OperatorIndividualWorkTimeType()
            : base()
        {
        }

        /// <summary/>
        public OperatorIndividualWorkTimeType(V2p1.IOperatorWorkTimeType x)
            : base()
        {
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            CodeListKey = 1;
            Extension = Transform.To(x.Extension);
            operatorWorkTimeCategoryCode = EnumHelper.GetName<IOperatorWorkTimeCategoryType>(x.OperatorWorkTimeCategory);
        }

        /// <summary/>
        public OperatorIndividualWorkTimeType(V3p3.IOperatorWorkTimeType x)
            : base()
        {
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            CodeListKey = 1;
            Extension = Transform.To(x.Extension);
            operatorWorkTimeCategoryCode = EnumHelper.GetName<IOperatorWorkTimeCategoryType>(x.OperatorWorkTimeCategory);
        }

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

        #region part
        #region HasExtension

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion HasExtension
        #endregion part
    }
}
