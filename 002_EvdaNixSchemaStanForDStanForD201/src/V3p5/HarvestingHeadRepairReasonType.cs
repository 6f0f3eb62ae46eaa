using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class HarvestingHeadRepairReasonType : IHarvestingHeadRepairReasonType, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType>
            IHarvestingHeadRepairReasonType.Item
        {
            get
            {
                switch (Item)
                {
                    case HarvestingHeadElectricalRepairReasonCodeType electrical:
                        return Transform.To(electrical);
                    case HarvestingHeadHydraulicsRepairReasonCodeType hydraulics:
                        return Transform.To(hydraulics);
                    case HarvestingHeadMechanicalRepairReasonCodeType mechanical:
                        return Transform.To(mechanical);
                }
                return default(OneOf<IHarvestingHeadElectricalRepairReasonCodeType, IHarvestingHeadHydraulicsRepairReasonCodeType, IHarvestingHeadMechanicalRepairReasonCodeType>);
            }
            set => Item = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Electrical", typeof(HarvestingHeadElectricalRepairReasonCodeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Hydraulics", typeof(HarvestingHeadHydraulicsRepairReasonCodeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Mechanical", typeof(HarvestingHeadMechanicalRepairReasonCodeType), Order = 0)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
