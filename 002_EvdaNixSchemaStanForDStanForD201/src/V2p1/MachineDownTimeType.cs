namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    using System.Xml.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedMachineDownTimeType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class MachineDownTimeType : IMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private object itemField;
        
        private SparePartsType[] sparePartsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Disturbance", typeof(DisturbanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Maintenance", typeof(MaintenanceType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherMachineDownTimeCategory", typeof(OtherMachineDownTimeType), Order=0)]
        [System.Xml.Serialization.XmlElementAttribute("Repair", typeof(RepairType), Order=0)]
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
        
        [System.Xml.Serialization.XmlElementAttribute("SpareParts", Order=1)]
        public SparePartsType[] SpareParts
        {
            get
            {
                return this.sparePartsField;
            }
            set
            {
                this.sparePartsField = value;
                this.RaisePropertyChanged("SpareParts");
            }
        }

        OneOf<StanForD2010.IDisturbanceType, StanForD2010.IMaintenanceType, StanForD2010.IOtherMachineDownTimeType, StanForD2010.IRepairType> StanForD2010.IMachineDownTimeType.Item
        {
            get => Item switch
            {
                DisturbanceType x => x,
                MaintenanceType x => x,
                OtherMachineDownTimeType x => x,
                RepairType x => x,
                _ => default
            };
            set => Item = value.Value;
        }

        ISparePartsType[] StanForD2010.IMachineDownTimeType.SpareParts
        {
            get => SpareParts;
            set => SpareParts = value as SparePartsType[];
        }

        public MachineDownTimeType()
        {
        }

        public MachineDownTimeType(IMachineDownTimeType x)
        {
            this.Item = x.Item.To();
            this.SpareParts = x.SpareParts.To();
        }

        public MachineDownTimeType(V3p4.IMachineDownTimeType x)
        {
            this.Item = x.Item.To();
            this.SpareParts = x.SpareParts.To();
        }

        public MachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x)
        {
            if (x.Item.IsT0 && x.Item.AsT0 is { } y)
            {
                this.Item = y.Item.To();
                this.SpareParts = y.SpareParts.To();
            }
        }

        public static MachineDownTimeType GetDefault() => new() { Item = new OtherMachineDownTimeType{ OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other  } };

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
