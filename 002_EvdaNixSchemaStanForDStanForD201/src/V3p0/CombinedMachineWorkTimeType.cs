using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineWorkTimeType : ICombinedMachineWorkTimeType, V2p1.ICombinedMachineWorkTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
        
        IOtherMachineDataType ICombinedMachineWorkTimeType.OtherMachineData
        {
            get => OtherMachineData;
            set => OtherMachineData = value as OtherMachineDataType;
        }
        
        ICombinedMachineRunTimeType[] ICombinedMachineWorkTimeType.CombinedMachineRunTime
        {
            get => CombinedMachineRunTime;
            set => CombinedMachineRunTime = value as CombinedMachineRunTimeType[];
        }
        
        ICombinedMachineDownTimeType[] ICombinedMachineWorkTimeType.CombinedMachineDownTime
        {
            get => CombinedMachineDownTime;
            set => CombinedMachineDownTime = value as CombinedMachineDownTimeType[];
        }
        
        ICombinedUnutilizedTimeType[] ICombinedMachineWorkTimeType.CombinedUnutilizedTime
        {
            get => CombinedUnutilizedTime;
            set => CombinedUnutilizedTime = value as CombinedUnutilizedTimeType[];
        }
        
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
        }
        
        private string operatorKeyField;
        
        private System.DateTime startTimeField;

        private string objectKeyField;

        private string subObjectKeyField;

        private string monitoringSettingsKeyField;

        private OtherMachineDataType otherMachineDataField;

        private CombinedMachineRunTimeType[] combinedMachineRunTimeField;

        private CombinedMachineDownTimeType[] combinedMachineDownTimeField;

        private CombinedUnutilizedTimeType[] combinedUnutilizedTimeField;

        private System.DateTime combinedEndTimeField;

        private ExtensionType extensionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.DateTime StartTime
        {
            get
            {
                return this.startTimeField;
            }
            set
            {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MonitoringSettingsKey
        {
            get
            {
                return this.monitoringSettingsKeyField;
            }
            set
            {
                this.monitoringSettingsKeyField = value;
                this.RaisePropertyChanged("MonitoringSettingsKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public OtherMachineDataType OtherMachineData
        {
            get
            {
                return this.otherMachineDataField;
            }
            set
            {
                this.otherMachineDataField = value;
                this.RaisePropertyChanged("OtherMachineData");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineRunTime", Order=6)]
        public CombinedMachineRunTimeType[] CombinedMachineRunTime
        {
            get
            {
                return this.combinedMachineRunTimeField;
            }
            set
            {
                this.combinedMachineRunTimeField = value;
                this.RaisePropertyChanged("CombinedMachineRunTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CombinedMachineDownTime", Order=7)]
        public CombinedMachineDownTimeType[] CombinedMachineDownTime
        {
            get
            {
                return this.combinedMachineDownTimeField;
            }
            set
            {
                this.combinedMachineDownTimeField = value;
                this.RaisePropertyChanged("CombinedMachineDownTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("CombinedUnutilizedTime", Order=8)]
        public CombinedUnutilizedTimeType[] CombinedUnutilizedTime
        {
            get
            {
                return this.combinedUnutilizedTimeField;
            }
            set
            {
                this.combinedUnutilizedTimeField = value;
                this.RaisePropertyChanged("CombinedUnutilizedTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public System.DateTime CombinedEndTime
        {
            get
            {
                return this.combinedEndTimeField;
            }
            set
            {
                this.combinedEndTimeField = value;
                this.RaisePropertyChanged("CombinedEndTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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

            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
