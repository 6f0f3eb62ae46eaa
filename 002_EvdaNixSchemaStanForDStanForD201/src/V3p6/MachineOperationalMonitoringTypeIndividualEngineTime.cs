using System;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p5;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class MachineOperationalMonitoringTypeIndividualEngineTime : IMachineOperationalMonitoringTypeIndividualEngineTime, IHasExtension, System.ComponentModel.INotifyPropertyChanged
    {
        private System.DateTime engineStartTimeField;

        private string engineTimeLengthField;

        private ExtensionType extensionField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime EngineStartTime {
            get {
                return this.engineStartTimeField;
            }
            set {
                this.engineStartTimeField = value;
                this.RaisePropertyChanged("EngineStartTime");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string EngineTimeLength {
            get {
                return this.engineTimeLengthField;
            }
            set {
                this.engineTimeLengthField = value;
                this.RaisePropertyChanged("EngineTimeLength");
            }
        }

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

        IExtensionType IHasExtension.Extension
        {
            get => Extension;
            set => Extension = value as ExtensionType;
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

        public MachineOperationalMonitoringTypeIndividualEngineTime() { }
    }
}
