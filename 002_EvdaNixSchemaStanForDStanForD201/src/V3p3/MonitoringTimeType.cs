using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorWorkTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class MonitoringTimeType : IMonitoringTimeType, V2p1.IMonitoringTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        private string operatorKeyField;

        private string objectKeyField;

        private string subObjectKeyField;

        private System.DateTime monitoringStartTimeField;

        private string monitoringTimeLengthField;

        private string monitoringTimeDescriptionField;

        private ExtensionType extensionField;

        #region IHasExtension

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        #endregion

        public MonitoringTimeType() { }

        public MonitoringTimeType(V2p1.IMonitoringTimeType x)
        {
            if (x == null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(IMonitoringTimeType x)
        {
            if (x == null) return;
            OperatorKey = x.OperatorKey;
            ObjectKey = x.ObjectKey;
            SubObjectKey = x.SubObjectKey;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IMonitoringTimeType x)
        {
            if (x == null) return;
            OperatorKey = x.OperatorKey.ToStr();
            ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null;
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null;
            MonitoringStartTime = x.MonitoringStartTime;
            MonitoringTimeLength = x.MonitoringTimeLength;
            MonitoringTimeDescription = x.MonitoringTimeDescription;
            Extension = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys)
        {
            if (x == null) return;
            OperatorKey = x.OperatorKey.ToStr();
            if (x.Item.IsT0)
            {
                if (ys.IsNullOrEmpty()) return;
                ulong i = x.Item.AsT0;
                foreach (var y in ys)
                    if (y.IndividualMachineWorkTimeKey == i)
                    {
                        ObjectKey = y.ObjectKey.ToStr();
                        SubObjectKey = y.SubObjectKey.ToStr();
                        MonitoringStartTime = y.MonitoringStartTime;
                        MonitoringTimeLength = y.MonitoringTimeLength;
                        MonitoringTimeDescription = y.MonitoringTimeDescription;
                        Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(y.Extension), "MonitoringTimeTypeExtension");
                        return;
                    }
            }
            else if (x.Item.IsT1)
            {
                var y = x.Item.AsT1;
                ObjectKey = y.ObjectKey.ToStr();
                SubObjectKey = y.SubObjectKey.ToStr();
                MonitoringStartTime = y.MonitoringStartTime;
                MonitoringTimeLength = y.MonitoringTimeLength;
                MonitoringTimeDescription = y.MonitoringTimeDescription;
                Extension = Transform.To(y.Extension);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="positiveInteger")]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1, DataType="positiveInteger")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                RaisePropertyChanged("ObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="positiveInteger")]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                RaisePropertyChanged("SubObjectKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="positiveInteger")]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string MonitoringTimeDescription {
            get {
                return this.monitoringTimeDescriptionField;
            }
            set {
                this.monitoringTimeDescriptionField = value;
                RaisePropertyChanged("MonitoringTimeDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                RaisePropertyChanged("Extension");
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
