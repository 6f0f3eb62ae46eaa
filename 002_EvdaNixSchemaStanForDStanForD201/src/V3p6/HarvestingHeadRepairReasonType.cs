namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System.Xml;
    using System.Xml.Serialization;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class HarvestingHeadRepairReasonType : IHarvestingHeadRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> IHarvestingHeadRepairReasonType.Item {
            get {
                switch (Item) {
                    case HarvestingHeadElectricalRepairReasonCodeType x:
                        return Transform.To(x);
                    case HarvestingHeadHydraulicsRepairReasonCodeType x:
                        return Transform.To(x);
                    case HarvestingHeadMechanicalRepairReasonCodeType x:
                        return Transform.To(x);
                    default:
                        return default;
                }
            }
            set => Item = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(HarvestingHeadElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(HarvestingHeadHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(HarvestingHeadMechanicalRepairReasonCodeType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
