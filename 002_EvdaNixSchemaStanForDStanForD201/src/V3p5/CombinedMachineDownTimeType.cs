namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System;
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V4p0;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType, ICombinedMachineDownTimeType {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        IExtensionType IHasExtension.Extension {
            get {
                return this.Extension;
            }
            set {
                this.Extension = value as ExtensionType;
            }
        }

        StanForD2010.ICoordinatesType EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType.Coordinates {
            get {
                return this.Coordinates;
            }
            set {
                this.Coordinates = value as CoordinatesType;
            }
        }

        public CombinedMachineDownTimeType() : base() {}

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedMachineDownTimeType x)
            : base((EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType)x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V3p4.ICombinedMachineDownTimeType x)
            : base((EvdaNix.Schema.StanForD.StanForD2010.V3p4.IMachineDownTimeType)x)
        {
            this.StartTime = x.StartTime;
            this.StartTimeSpecified = x.StartTimeSpecified;
            this.TimeLength = x.TimeLength;
            this.Extension = Transform.To(x.Extension);
        }

        public CombinedMachineDownTimeType(EvdaNix.Schema.StanForD.StanForD2010.V4p0.IIndividualMachineWorkTimeType x)
            : base(x)
        {
            this.StartTime = x.MonitoringStartTime;
            this.StartTimeSpecified = true;
            this.TimeLength = x.MonitoringTimeLength;
            this.Extension = MonitoringTimeTypeExtension.Remove(Transform.To(x.Extension), nameof(CombinedMachineWorkTimeType));
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
    }
}
