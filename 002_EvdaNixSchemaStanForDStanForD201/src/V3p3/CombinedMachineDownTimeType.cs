namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System;

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, V2p1.ICombinedMachineDownTimeType, ICombinedMachineDownTimeType, IHasExtension
    {

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private string timeLengthField;

        private ExtensionType extensionField;
        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType; }

        public CombinedMachineDownTimeType() { }

        public CombinedMachineDownTimeType(V2p1.ICombinedMachineDownTimeType x) : base(x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }
        public CombinedMachineDownTimeType(V3p4.ICombinedMachineDownTimeType x) : base(x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }
        public CombinedMachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x) : base(x)
        {
            this.StartTime = x.MonitoringStartTime;
            this.StartTimeSpecified = true;
            this.TimeLength = x.MonitoringTimeLength;
            this.Extension = V4p0.MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), nameof(CombinedMachineWorkTimeType));
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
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

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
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
