namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public  partial class VolumeDiameterCategoryBaseType : object, System.ComponentModel.INotifyPropertyChanged, IVolumeDiameterCategoryBaseType
    {
        private string volumeDiameterTopPositionField;

        private VolumeDiameterCategoryType valueField;

        IVolumeDiameterCategoryType IVolumeDiameterCategoryBaseType.Value { get => Transform.To(Value); set => Value = Transform.To(value); }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string volumeDiameterTopPosition
        {
            get
            {
                return this.volumeDiameterTopPositionField;
            }
            set
            {
                this.volumeDiameterTopPositionField = value;
                this.RaisePropertyChanged("volumeDiameterTopPosition");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public VolumeDiameterCategoryType Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public static VolumeDiameterCategoryBaseType GetDefault() => new VolumeDiameterCategoryBaseType();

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
