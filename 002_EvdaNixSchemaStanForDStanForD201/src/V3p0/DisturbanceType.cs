using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DisturbanceType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType, IDisturbanceType, System.ComponentModel.INotifyPropertyChanged
    {
        IDisturbanceCodeType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IDisturbanceType.DisturbanceStandardCode
        {
            get => Transform.To(DisturbanceStandardCode);
            set => DisturbanceStandardCode = Transform.To(value);
        }
        
        IManufacturerCodeType IDisturbanceType.DisturbanceManufacturerCode
        {
            get => DisturbanceManufacturerCode;
            set => DisturbanceManufacturerCode = value as ManufacturerCodeType;
        }
        
        private DisturbanceCodeType disturbanceStandardCodeField;

        private ManufacturerCodeType disturbanceManufacturerCodeField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DisturbanceCodeType DisturbanceStandardCode
        {
            get
            {
                return this.disturbanceStandardCodeField;
            }
            set
            {
                this.disturbanceStandardCodeField = value;
                this.RaisePropertyChanged("DisturbanceStandardCode");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ManufacturerCodeType DisturbanceManufacturerCode
        {
            get
            {
                return this.disturbanceManufacturerCodeField;
            }
            set
            {
                this.disturbanceManufacturerCodeField = value;
                this.RaisePropertyChanged("DisturbanceManufacturerCode");
            }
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
    }
}
