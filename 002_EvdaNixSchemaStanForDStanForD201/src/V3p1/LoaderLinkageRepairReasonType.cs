namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class LoaderLinkageRepairReasonType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType, ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {
    
        private object itemField;

        OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> EvdaNix.Schema.StanForD.StanForD2010.V2p1.ILoaderLinkageRepairReasonType.Item { get => Item switch { LoaderLinkageElectricalRepairReasonCodeType x => Transform.To(x), LoaderLinkageHydraulicsRepairReasonCodeType x => Transform.To(x), LoaderLinkageMechanicalRepairReasonCodeType x => Transform.To(x), _ => default, }; set => Item = Transform.To(value); }

        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(LoaderLinkageElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(LoaderLinkageHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(LoaderLinkageMechanicalRepairReasonCodeType), Order=0)]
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
