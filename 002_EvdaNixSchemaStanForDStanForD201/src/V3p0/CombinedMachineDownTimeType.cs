using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType, IMachineDownTimeType, ICombinedMachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.IHasExtension
    {
        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType EvdaNix.Schema.StanForD.StanForD2010.IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        public CombinedMachineDownTimeType() {}

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineDownTimeType x) : base(x) {
            StartTime = x.StartTime;
            StartTimeSpecified = x.StartTimeSpecified;
            TimeLength = x.TimeLength;
            Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType x) : base(x) {
            StartTime = x.StartTime;
            StartTimeSpecified = x.StartTimeSpecified;
            TimeLength = x.TimeLength;
            Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType x) : base(x)
        {
            StartTime = x.MonitoringStartTime;
            StartTimeSpecified = true;
            TimeLength = x.MonitoringTimeLength;
            Extension =
                V4p0.MonitoringTimeTypeExtension
                .Remove<ExtensionType>(Transform.To(x.Extension), "CombinedMachineWorkTimeType");
        }

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private string timeLengthField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified
        {
            get
            {
                return this.startTimeFieldSpecified;
            }
            set
            {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength
        {
            get
            {
                return this.timeLengthField;
            }
            set
            {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }

        private ExtensionType extensionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
    }
}
