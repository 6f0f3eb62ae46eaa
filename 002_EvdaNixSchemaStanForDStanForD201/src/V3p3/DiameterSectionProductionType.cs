using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterSectionProductionType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDiameterSectionProductionType,
        IDiameterSectionProductionType, INotifyPropertyChanged
    {
        private string diameterSectionKeyField;

        private decimal diameterSectionVolumeField;

        private string diameterSectionLimitPositionField;

        [XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string DiameterSectionKey
        {
            get
            {
                return this.diameterSectionKeyField;
            }
            set
            {
                this.diameterSectionKeyField = value;
                this.RaisePropertyChanged("DiameterSectionKey");
            }
        }

        [XmlElementAttribute(Order = 1)]
        public decimal DiameterSectionVolume
        {
            get
            {
                return this.diameterSectionVolumeField;
            }
            set
            {
                this.diameterSectionVolumeField = value;
                this.RaisePropertyChanged("DiameterSectionVolume");
            }
        }

        [XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string DiameterSectionLimitPosition
        {
            get
            {
                return this.diameterSectionLimitPositionField;
            }
            set
            {
                this.diameterSectionLimitPositionField = value;
                this.RaisePropertyChanged("DiameterSectionLimitPosition");
            }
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
