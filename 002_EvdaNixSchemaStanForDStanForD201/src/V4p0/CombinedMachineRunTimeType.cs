using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedMachineRunTimeType : ICombinedMachineRunTimeType, System.ComponentModel.INotifyPropertyChanged {

        private MachineRunTimeCategoryType machineRunTimeCategoryField;

        private string timeLengthField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MachineRunTimeCategoryType MachineRunTimeCategory {
            get {
                return this.machineRunTimeCategoryField;
            }
            set {
                this.machineRunTimeCategoryField = value;
                this.RaisePropertyChanged("MachineRunTimeCategory");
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

        StanForD2010.IMachineRunTimeCategoryType ICombinedMachineRunTimeType.MachineRunTimeCategory { get => MachineRunTimeCategory; set => MachineRunTimeCategory = value as MachineRunTimeCategoryType; } 

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
