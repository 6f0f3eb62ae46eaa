namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorWorkTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MonitoringTimeType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMonitoringTimeType, IMonitoringTimeType, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private System.DateTime monitoringStartTimeField;

        private string monitoringTimeLengthField;

        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public MonitoringTimeType()
        {
        }

        public MonitoringTimeType(V2p1.IMonitoringTimeType x)
        {
            if (x == null)
                return;

            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V3p3.IMonitoringTimeType x)
        {
            if (x == null)
                return;

            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IMonitoringTimeType x)
        {
            if (x == null)
                return;

            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);
            ObjectKey = x.ObjectKeySpecified ? StanForD2010.Transform.ToStr(x.ObjectKey) : null;
            SubObjectKey = x.SubObjectKeySpecified ? StanForD2010.Transform.ToStr(x.SubObjectKey) : null;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys)
        {
            if (x == null)
                return;

            OperatorKey = StanForD2010.Transform.ToStr(x.OperatorKey);

            if (x.Item.IsT0)
            {
                if (StanForD2010.Transform.IsNullOrEmpty(ys))
                    return;

                var n = x.Item.AsT0;

                foreach (var y in ys)
                {
                    if (y.IndividualMachineWorkTimeKey == n)
                    {
                        ObjectKey = StanForD2010.Transform.ToStr(y.ObjectKey);
                        SubObjectKey = StanForD2010.Transform.ToStr(y.SubObjectKey);
                        MonitoringStartTime = y.MonitoringStartTime;
                        MonitoringTimeLength = y.MonitoringTimeLength;
                        Extension = Transform.To(y.Extension);

                        return;
                    }
                }
            }
            else if (x.Item.IsT1)
            {
                var n = x.Item.AsT1;

                ObjectKey = StanForD2010.Transform.ToStr(n.ObjectKey);
                SubObjectKey = StanForD2010.Transform.ToStr(n.SubObjectKey);
                MonitoringStartTime = n.MonitoringStartTime;
                MonitoringTimeLength = n.MonitoringTimeLength;
                Extension = Transform.To(n.Extension);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 2)]
        public string SubObjectKey
        {
            get
            {
                return this.subObjectKeyField;
            }
            set
            {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime MonitoringStartTime
        {
            get
            {
                return this.monitoringStartTimeField;
            }
            set
            {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 4)]
        public string MonitoringTimeLength
        {
            get
            {
                return this.monitoringTimeLengthField;
            }
            set
            {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public ExtensionType Extension
        {
            get
            {
                return this.extensionField;
            }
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
