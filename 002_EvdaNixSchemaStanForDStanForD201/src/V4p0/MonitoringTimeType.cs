using System;
using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using V3p3 = EvdaNix.Schema.StanForD.StanForD2010.V3p3;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    public partial class MonitoringTimeType :
        IMonitoringTimeType,
        StanForD2010.IMonitoringTimeType,
        IHasExtension,
        EvdaNix.Schema.StanForD.StanForD2010.V3p3.IMonitoringTimeBase,
        IHasOperatorKey,
        StanForD2010.IHasOperatorKey,
        IHasObjectKeyOptional,
        IHasObjectKey,
        StanForD2010.IHasObjectKey,
        IHasSubObjectKeyOptional,
        IHasSubObjectKey,
        StanForD2010.IHasSubObjectKey,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation
        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        #endregion

        public MonitoringTimeType()
        {
        }

        public MonitoringTimeType(V2p1.IMonitoringTimeType x)
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);

            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);

            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;

            CodeListKey = 1;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V3p3.IMonitoringTimeType x)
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

        public MonitoringTimeType(IMonitoringTimeType x)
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

        public MonitoringTimeType(ICombinedMachineWorkTimeType x, DateTime startTime, string timeLength)
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);

            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);

            MonitoringStartTime = startTime;
            MonitoringTimeLength = timeLength;

            CodeListKey = 1;
            Extension = MonitoringTimeTypeExtension.Add(x.Extension, x.GetType().Name);
        }

        public MonitoringTimeType(ICombinedMachineWorkTimeType x, string timeLength = null)
        {
            OperatorKey = Transform.To<ulong>(x.OperatorKey);

            (ObjectKey, ObjectKeySpecified) = Transform.ToULongSpecified(x.ObjectKey);
            (SubObjectKey, SubObjectKeySpecified) = Transform.ToULongSpecified(x.SubObjectKey);

            MonitoringStartTime = x.StartTime;
            MonitoringTimeLength = timeLength ?? StanForD2010.Transform.ToTimeSpanInSecondsAsString(x.StartTime, x.CombinedEndTime);

            CodeListKey = 1;
            Extension = MonitoringTimeTypeExtension.Add(x.Extension, x.GetType().Name);
        }

        ulong operatorKeyField;

        ulong objectKeyField;

        private bool objectKeyFieldSpecified;

        ulong subObjectKeyField;

        private bool subObjectKeyFieldSpecified;

        DateTime monitoringStartTimeField;

        string monitoringTimeLengthField;

        string monitoringTimeDescriptionField;

        ulong codeListKeyField;

        private ExtensionType extensionField;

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
        public ulong ObjectKey
        {
            get => this.objectKeyField;
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectKeySpecified
        {
            get => this.objectKeyFieldSpecified;
            set
            {
                this.objectKeyFieldSpecified = value;
                this.RaisePropertyChanged("ObjectKeySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ulong SubObjectKey
        {
            get => this.subObjectKeyField;
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified
        {
            get => this.subObjectKeyFieldSpecified;
            set
            {
                this.subObjectKeyFieldSpecified = value;
                this.RaisePropertyChanged("SubObjectKeySpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public DateTime MonitoringStartTime
        {
            get => this.monitoringStartTimeField;
            set
            {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 4)]
        public string MonitoringTimeLength
        {
            get => this.monitoringTimeLengthField;
            set
            {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string MonitoringTimeDescription
        {
            get => this.monitoringTimeDescriptionField;
            set
            {
                this.monitoringTimeDescriptionField = value;
                this.RaisePropertyChanged("MonitoringTimeDescription");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ulong CodeListKey
        {
            get => this.codeListKeyField;
            set
            {
                this.codeListKeyField = value;
                this.RaisePropertyChanged("CodeListKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ExtensionType Extension
        {
            get => this.extensionField;
            set
            {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
