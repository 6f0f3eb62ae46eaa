namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedMachineDownTimeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineDownTimeType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMachineDownTimeType, IMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged
    {

        private object itemField;

        private SparePartsType[] sparePartsField;

        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> IMachineDownTimeType.Item { get => Item switch { DisturbanceType x => x, MaintenanceType x => x, OtherMachineDownTimeType x => x, RepairType x => x, _ => default, }; set => Item = value.Value; }
        ISparePartsType[] IMachineDownTimeType.SpareParts { get => SpareParts; set => SpareParts = value as SparePartsType[]; }

        public MachineDownTimeType() { }

        public MachineDownTimeType(V2p1.IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }
        public MachineDownTimeType(V3p4.IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }
        public MachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x)
        {
            if (x.Item.IsT0 && x.Item.AsT0 is { } x0)
            {
                Item = Transform.To(x0.Item);
                SpareParts = Transform.To(x0.SpareParts);
            }
        }

        public static MachineDownTimeType GetDefault() => new(){Item = new OtherMachineDownTimeType{OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other}};
    
        [System.Xml.Serialization.XmlElementAttribute("Disturbance", typeof(DisturbanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Maintenance", typeof(MaintenanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherMachineDownTimeCategory", typeof(OtherMachineDownTimeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Repair", typeof(RepairType), Order=0)]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }
    
        [System.Xml.Serialization.XmlElementAttribute("SpareParts", Order=1)]
        public SparePartsType[] SpareParts {
            get {
                return this.sparePartsField;
            }
            set {
                this.sparePartsField = value;
                this.RaisePropertyChanged("SpareParts");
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
