namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class HarvestingHeadRepairReasonType : IHarvestingHeadRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {

        private object itemField;

        OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> IHarvestingHeadRepairReasonType.Item { get => Item switch { HarvestingHeadElectricalRepairReasonCodeType x => Transform.To(x), HarvestingHeadHydraulicsRepairReasonCodeType x => Transform.To(x), HarvestingHeadMechanicalRepairReasonCodeType x => Transform.To(x), _ => default, }; set => Item = Transform.To(value); }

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
    
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
