using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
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
    public class DisturbanceType : V2p1.IDisturbanceType, IDisturbanceType, INotifyPropertyChanged
    {

        private DisturbanceCodeType disturbanceStandardCodeField;

        private ManufacturerCodeType disturbanceManufacturerCodeField;

        IDisturbanceCodeType V2p1.IDisturbanceType.DisturbanceStandardCode
        {
            get => Transform.To(DisturbanceStandardCode);
            set => DisturbanceStandardCode = Transform.To(value);
        }

        IManufacturerCodeType IDisturbanceType.DisturbanceManufacturerCode
        {
            get => DisturbanceManufacturerCode;
            set => DisturbanceManufacturerCode = value as ManufacturerCodeType;
        }

        [XmlElement(Order = 0)]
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

        [XmlElement(Order = 1)]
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
