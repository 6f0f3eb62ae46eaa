using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class CombinedMachineDownTimeType : MachineDownTimeType, V3p4.ICombinedMachineDownTimeType, V3p4.IMachineDownTimeType, ICombinedMachineDownTimeType, IHasExtension
    {

        private System.DateTime startTimeField;

        private bool startTimeFieldSpecified;

        private string timeLengthField;

        private ExtensionType extensionField;

        public CombinedMachineDownTimeType()
        {
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public new System.DateTime StartTime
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

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 1)]
        public new string TimeLength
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public new ExtensionType Extension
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

        IExtensionType IHasExtension.Extension { get => this.Extension; set => this.Extension = value as ExtensionType; } 
 
        StanForD2010.ICoordinatesType V3p4.IMachineDownTimeType.Coordinates { get => this.Coordinates; set => this.Coordinates = value as CoordinatesType; }
    }
}
