using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoaderLinkageRepairReasonType :
        V2p1.ILoaderLinkageRepairReasonType, ILoaderLinkageRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(LoaderLinkageElectricalRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(LoaderLinkageHydraulicsRepairReasonCodeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(LoaderLinkageMechanicalRepairReasonCodeType), Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
        OneOf<ILoaderLinkageElectricalRepairReasonCodeType, ILoaderLinkageHydraulicsRepairReasonCodeType, ILoaderLinkageMechanicalRepairReasonCodeType> V2p1.ILoaderLinkageRepairReasonType.Item
        {
            get
            {
                switch (Item)
                {
                    case LoaderLinkageElectricalRepairReasonCodeType loaderLinkageElectricalRepairReasonCodeType: return Transform.To(loaderLinkageElectricalRepairReasonCodeType);
                    case LoaderLinkageHydraulicsRepairReasonCodeType loaderLinkageHydraulicsRepairReasonCodeType: return Transform.To(loaderLinkageHydraulicsRepairReasonCodeType);
                    case LoaderLinkageMechanicalRepairReasonCodeType loaderLinkageMechanicalRepairReasonCodeType: return Transform.To(loaderLinkageMechanicalRepairReasonCodeType);
                    default: return default;
                }
            }
            set => Item = Transform.To(value);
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

        public LoaderLinkageRepairReasonType() { }
    }
}
