using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class LoaderLinkageRepairReasonType :
        V2p1.ILoaderLinkageRepairReasonType, ILoaderLinkageRepairReasonType, INotifyPropertyChanged
    {

        private object itemField;

        [XmlElement("Electrical", typeof(LoaderLinkageElectricalRepairReasonCodeType), Order = 0)]
        [XmlElement("Hydraulics", typeof(LoaderLinkageHydraulicsRepairReasonCodeType), Order = 0)]
        [XmlElement("Mechanical", typeof(LoaderLinkageMechanicalRepairReasonCodeType), Order = 0)]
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

        OneOf<ILoaderLinkageElectricalRepairReasonCodeType,
            ILoaderLinkageHydraulicsRepairReasonCodeType,
            ILoaderLinkageMechanicalRepairReasonCodeType>
            V2p1.ILoaderLinkageRepairReasonType.Item
        {
            get
            {
                object item = Item;

                if (item is LoaderLinkageElectricalRepairReasonCodeType electrical)
                    return Transform.To(electrical);

                else if (item is LoaderLinkageHydraulicsRepairReasonCodeType hydraulics)
                    return Transform.To(hydraulics);

                else if (item is LoaderLinkageMechanicalRepairReasonCodeType mechanical)
                    return Transform.To(mechanical);

                return default;
            }
            set => Item = Transform.To(value);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
