using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    public class CombinedMachineDownTimeType : MachineDownTimeType {
        
        private System.DateTime startTimeField;
        
        private bool startTimeFieldSpecified;
        
        private string timeLengthField;
        
        private ExtensionType extensionField;

        [XmlElementAttribute(Order=0)]
        public System.DateTime StartTime {
            get {
                return this.startTimeField;
            }
            set {
                this.startTimeField = value;
                this.RaisePropertyChanged("StartTime");
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool StartTimeSpecified {
            get {
                return this.startTimeFieldSpecified;
            }
            set {
                this.startTimeFieldSpecified = value;
                this.RaisePropertyChanged("StartTimeSpecified");
            }
        }

        [XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength {
            get {
                return this.timeLengthField;
            }
            set {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }

        [XmlElementAttribute(Order=2)]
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
