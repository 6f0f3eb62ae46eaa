using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class DiameterSectionProductionType : IDiameterSectionProductionType, System.ComponentModel.INotifyPropertyChanged {
        
        private string diameterSectionKeyField;
        
        private decimal diameterSectionVolumeField;
        
        private string diameterSectionLimitPositionField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DiameterSectionKey {
            get {
                return this.diameterSectionKeyField;
            }
            set {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal DiameterSectionVolume {
            get {
                return this.diameterSectionVolumeField;
            }
            set {
                this.diameterSectionVolumeField = value;
                this.RaisePropertyChanged("DiameterSectionVolume");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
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
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
