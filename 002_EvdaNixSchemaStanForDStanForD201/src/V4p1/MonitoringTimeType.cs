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
    [XmlInclude(typeof(IndividualMachineWorkTimeType))]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class MonitoringTimeType :
        V4p0.IMonitoringTimeType,
        IMonitoringTimeType,
        IHasExtension,
        V3p3.IMonitoringTimeBase,
        INotifyPropertyChanged
    {
        private ulong operatorKeyField;
        private ulong objectKeyField;
        private bool objectKeyFieldSpecified;
        private ulong subObjectKeyField;
        private bool subObjectKeyFieldSpecified;
        private DateTime monitoringStartTimeField;
        private string monitoringTimeLengthField;
        private string monitoringTimeDescriptionField;
        private ulong codeListKeyField;
        private ExtensionType extensionField;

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
        [XmlElement(Order = 2)]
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
        [XmlElement(Order = 3)]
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
        [XmlElement(DataType = "positiveInteger", Order = 4)]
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
        [XmlElement(Order = 5)]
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
        [XmlElement(Order = 6)]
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
        [XmlElement(Order = 7)]
        public ExtensionType Extension
        {
            get => extensionField;
            set
            {
                extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }
        #endregion Properties

        #region Constructors
        /// <summary/>
        public MonitoringTimeType()
            : base()
        {
        }

        /// <summary/>
        public MonitoringTimeType(V2p1.IMonitoringTimeType x)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            CodeListKey = 1;
            Extension = Transform.To(x.Extension);
        }

        /// <summary/>
        public MonitoringTimeType(V3p3.IMonitoringTimeType x)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            CodeListKey = 1;
            Extension = Transform.To(x.Extension);
        }
        #endregion Constructors

        #region Converters
        /// <summary/>
        public MonitoringTimeType(V4p0.IMonitoringTimeType x)
            : base()
        {
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            ObjectKeySpecified = x.ObjectKeySpecified;
            SubObjectKey = x.SubObjectKey;
            SubObjectKeySpecified = x.SubObjectKeySpecified;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            CodeListKey = x.CodeListKey;
            Extension = Transform.To(x.Extension);
        }

        /// <summary/>
        public MonitoringTimeType(ICombinedMachineWorkTimeType x, DateTime startTime, string timeLength)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = startTime;
            MonitoringTimeLength = timeLength;
            CodeListKey = 1;
            Extension = MonitoringTimeTypeExtension.Add(x.Extension, x.GetType().Name);
        }

        /// <summary/>
        public MonitoringTimeType(ICombinedMachineWorkTimeType x, string timeLength = null)
            : base()
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);
            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);
            MonitoringStartTime = x.StartTime;
            MonitoringTimeLength = timeLength ?? EvdaNix.Schema.StanForD.StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.StartTime, x.CombinedEndTime);
            CodeListKey = 1;
            Extension = MonitoringTimeTypeExtension.Add(x.Extension, x.GetType().Name);
        }
        #endregion Converters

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
