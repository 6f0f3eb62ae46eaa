using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class PriceDefinitionType : IPriceDefinitionType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private VolumeDiameterAdjustmentType volumeDiameterAdjustmentField;
        
        private VolumeDiameterCategoryBaseType volumeDiameterCategoryField;
        
        private VolumeLengthCategoryType volumeLengthCategoryField;
        
        private bool volumeUnderBarkField;
        
        private bool modificationRestrictedField;

        IVolumeDiameterAdjustmentType IPriceDefinitionType.VolumeDiameterAdjustment { get => Transform.To(VolumeDiameterAdjustment); set => VolumeDiameterAdjustment = Transform.To(value); }
        IVolumeDiameterCategoryBaseType IPriceDefinitionType.VolumeDiameterCategory { get => VolumeDiameterCategory; set => VolumeDiameterCategory = value as VolumeDiameterCategoryBaseType; }
        IVolumeLengthCategoryType IPriceDefinitionType.VolumeLengthCategory { get => Transform.To(VolumeLengthCategory); set => VolumeLengthCategory = Transform.To(value); }

        public static PriceDefinitionType GetDefault() => new PriceDefinitionType() {
            VolumeDiameterCategory = VolumeDiameterCategoryBaseType.GetDefault(),
        };

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public VolumeDiameterAdjustmentType VolumeDiameterAdjustment
        {
            get
            {
                return this.volumeDiameterAdjustmentField;
            }
            set
            {
                this.volumeDiameterAdjustmentField = value;
                this.RaisePropertyChanged("VolumeDiameterAdjustment");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public VolumeDiameterCategoryBaseType VolumeDiameterCategory
        {
            get
            {
                return this.volumeDiameterCategoryField;
            }
            set
            {
                this.volumeDiameterCategoryField = value;
                this.RaisePropertyChanged("VolumeDiameterCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public VolumeLengthCategoryType VolumeLengthCategory
        {
            get
            {
                return this.volumeLengthCategoryField;
            }
            set
            {
                this.volumeLengthCategoryField = value;
                this.RaisePropertyChanged("VolumeLengthCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool VolumeUnderBark
        {
            get
            {
                return this.volumeUnderBarkField;
            }
            set
            {
                this.volumeUnderBarkField = value;
                this.RaisePropertyChanged("VolumeUnderBark");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted
        {
            get
            {
                return this.modificationRestrictedField;
            }
            set
            {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
