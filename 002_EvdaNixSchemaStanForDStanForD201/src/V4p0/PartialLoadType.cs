namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class PartialLoadType : IPartialLoadType, System.ComponentModel.INotifyPropertyChanged
    {
        ILoadVolumeType            IPartialLoadType.LoadVolume         { get => LoadVolume; set => LoadVolume = value as LoadVolumeType; }
        ILoadNumberOfItemsType  StanForD2010.IPartialLoadType.LoadNumberOfItems { get => LoadNumberOfItems; set => LoadNumberOfItems = value as LoadNumberOfItemsType; }
        ILoadGreenMassType         StanForD2010.IPartialLoadType.LoadGreenMass  { get => LoadGreenMass; set => LoadGreenMass = value as LoadGreenMassType; }

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public ulong PartialLoadKey { get => partialLoadKeyField; set { partialLoadKeyField = value; RaisePropertyChanged(nameof(PartialLoadKey)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ulong DeliveryKey { get => deliveryKeyField; set { deliveryKeyField = value; RaisePropertyChanged(nameof(DeliveryKey)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ulong LocationKey { get => locationKeyField; set { locationKeyField = value; RaisePropertyChanged(nameof(LocationKey)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public LoadNumberOfItemsType LoadNumberOfItems { get => loadNumberOfItemsField; set { loadNumberOfItemsField = value; RaisePropertyChanged(nameof(LoadNumberOfItems)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public LoadVolumeType LoadVolume { get => loadVolumeField; set { loadVolumeField = value; RaisePropertyChanged(nameof(LoadVolume)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public LoadGreenMassType LoadGreenMass { get => loadGreenMassField; set { loadGreenMassField = value; RaisePropertyChanged(nameof(LoadGreenMass)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public ulong ScaleKey { get => scaleKeyField; set { scaleKeyField = value; RaisePropertyChanged(nameof(ScaleKey)); } }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ScaleKeySpecified { get => scaleKeyFieldSpecified; set { scaleKeyFieldSpecified = value; RaisePropertyChanged(nameof(ScaleKeySpecified)); } }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public ulong SubObjectKey { get => subObjectKeyField; set { subObjectKeyField = value; RaisePropertyChanged(nameof(SubObjectKey)); } }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SubObjectKeySpecified { get => subObjectKeyFieldSpecified; set { subObjectKeyFieldSpecified = value; RaisePropertyChanged(nameof(SubObjectKeySpecified)); } }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) => PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));

        private ulong                   partialLoadKeyField;
        private ulong                   deliveryKeyField;
        private ulong                   locationKeyField;
        private LoadNumberOfItemsType   loadNumberOfItemsField;
        private LoadVolumeType          loadVolumeField;
        private LoadGreenMassType       loadGreenMassField;
        private ulong                   scaleKeyField;
        private bool                    scaleKeyFieldSpecified;
        private ulong                   subObjectKeyField;
        private bool                    subObjectKeyFieldSpecified;
    }
}
