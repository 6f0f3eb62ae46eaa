namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OperatorWorkTimeType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(IndividualMachineWorkTimeType))]
    public class MonitoringTimeType : IMonitoringTimeType, IHasExtension, IHasOperatorKey, IHasObjectKey, IHasSubObjectKey, System.ComponentModel.INotifyPropertyChanged {
        
        IExtensionType IHasExtension.Extension
        {
            get => this.Extension;
            set => this.Extension = value as ExtensionType;
        }
        
        private string operatorKeyField;
        
        private string objectKeyField;
        
        private string subObjectKeyField;
        
        private System.DateTime monitoringStartTimeField;
        
        private string monitoringTimeLengthField;
        
        private ExtensionType extensionField;

        public MonitoringTimeType() {}

        public MonitoringTimeType(IMonitoringTimeType x)
        {
            if (x == null) return;
            this.OperatorKey          = x.OperatorKey;
            this.ObjectKey            = x.ObjectKey;
            this.SubObjectKey         = x.SubObjectKey;
            this.MonitoringStartTime  = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
            this.Extension            = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V3p3.IMonitoringTimeType x)
        {
            if (x == null) return;
            this.OperatorKey          = x.OperatorKey;
            this.ObjectKey            = x.ObjectKey;
            this.SubObjectKey         = x.SubObjectKey;
            this.MonitoringStartTime  = x.MonitoringStartTime;
            this.MonitoringTimeLength = x.MonitoringTimeLength;
            this.Extension            = Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IMonitoringTimeType x)
        {
            if (x == null) return;
            this.OperatorKey          =                                 EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.OperatorKey);
            this.ObjectKey            = x.ObjectKeySpecified   ? (string)EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.ObjectKey)       : null;
            this.SubObjectKey         = x.SubObjectKeySpecified? (string)EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.SubObjectKey)    : null;
            this.MonitoringStartTime  =                                  x.MonitoringStartTime;
            this.MonitoringTimeLength =                                  x.MonitoringTimeLength;
            this.Extension            =                            Transform.To(x.Extension);
        }

        public MonitoringTimeType(V4p0.IOperatorWorkTimeType x, V4p0.IIndividualMachineWorkTimeType[] ys)
        {
            if (x == null) return;
            this.OperatorKey = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr(x.OperatorKey);
            if (x.Item.IsT0)
            {
                    if (EvdaNix.Schema.StanForD.StanForD2010.Transform.IsNullOrEmpty(ys))           return;
                var c = x.Item.AsT0;
                foreach (var m in ys)
                    if (m.IndividualMachineWorkTimeKey == c)
                    {
                        this.ObjectKey            = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr (m.ObjectKey);
                        this.SubObjectKey         = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr (m.SubObjectKey);
                        this.MonitoringStartTime  =                  m.MonitoringStartTime;
                        this.MonitoringTimeLength =                  m.MonitoringTimeLength;
                        this.Extension            = Transform.To(    m.Extension);
                        return;
                    }
            }
            else if (x.Item.IsT1)
            {
                var d = x.Item.AsT1;
                this.ObjectKey            = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr (d.ObjectKey);
                this.SubObjectKey         = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToStr (d.SubObjectKey);
                this.MonitoringStartTime  =                  d.MonitoringStartTime;
                this.MonitoringTimeLength =                  d.MonitoringTimeLength;
                this.Extension            = Transform.To    (d.Extension);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime MonitoringStartTime {
            get {
                return this.monitoringStartTimeField;
            }
            set {
                this.monitoringStartTimeField = value;
                this.RaisePropertyChanged("MonitoringStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MonitoringTimeLength {
            get {
                return this.monitoringTimeLengthField;
            }
            set {
                this.monitoringTimeLengthField = value;
                this.RaisePropertyChanged("MonitoringTimeLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
