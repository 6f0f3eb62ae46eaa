namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterSectionProductionType : EvdaNix.Schema.StanForD.StanForD2010.V4p0.IDiameterSectionProductionType, INotifyPropertyChanged {
        
        private ulong diameterSectionKeyField;
        
        private decimal diameterSectionVolumeField;
        
        private string diameterSectionLimitPositionField;

        [XmlElement(Order=0)]
        public ulong DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }

        [XmlElement(Order=1)]
        public decimal DiameterSectionVolume {
            get {
                return this.diameterSectionVolumeField;
            }
            set {
                this.diameterSectionVolumeField = value;
                this.RaisePropertyChanged("DiameterSectionVolume");
            }
        }

        [XmlElement(DataType="nonNegativeInteger", Order=2)]
        public string DiameterSectionLimitPosition {
            get {
                return this.diameterSectionLimitPositionField;
            }
            set {
                this.diameterSectionLimitPositionField = value;
                this.RaisePropertyChanged("DiameterSectionLimitPosition");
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
