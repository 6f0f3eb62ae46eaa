namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    using OneOf;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class HarvestingHeadRepairReasonType : IHarvestingHeadRepairReasonType, System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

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

#nullable enable
        OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType> IHarvestingHeadRepairReasonType.Item
        {
            get
            {
                object? item = this.Item;
                if (item is HarvestingHeadElectricalRepairReasonCodeType electrical)
                    return Transform.To(electrical);

                if (item is HarvestingHeadHydraulicsRepairReasonCodeType hydraulics)
                    return Transform.To(hydraulics);

                if (item is HarvestingHeadMechanicalRepairReasonCodeType mechanical)
                    return Transform.To(mechanical);

                return default(OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType>);
            }
            set => this.Item = Transform.To(value);
        }
#nullable disable

        // Feel free to replace this generated Event with an implementation of your choice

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
