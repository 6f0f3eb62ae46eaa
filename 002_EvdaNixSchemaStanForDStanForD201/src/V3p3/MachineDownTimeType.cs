namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using OneOf;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [XmlInclude(typeof(CombinedMachineDownTimeType))]
    public class MachineDownTimeType : V2p1.IMachineDownTimeType, IMachineDownTimeType, INotifyPropertyChanged
    {
        private object itemField;
        private SparePartsType[] sparePartsField;

        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> IMachineDownTimeType.Item
        {
            get
            {
                var x = Item;
                switch (x)
                {
                    case DisturbanceType d:
                        return d;
                    case MaintenanceType m:
                        return m;
                    case OtherMachineDownTimeType o:
                        return o;
                    case RepairType r:
                        return r;
                    default:
                        return default;
                }
            }
            set => Item = value.Value;
        }

        ISparePartsType[] IMachineDownTimeType.SpareParts
        {
            get => SpareParts;
            set => SpareParts = value as SparePartsType[];
        }

        public MachineDownTimeType()
        {
        }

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
            if (x.Item.IsT0 && x.Item.AsT0 != null)
            {
                Item = Transform.To(x.Item.AsT0.Item);
                SpareParts = Transform.To(x.Item.AsT0.SpareParts);
            }
        }

        public static MachineDownTimeType GetDefault() => new MachineDownTimeType()
        {
            Item = new OtherMachineDownTimeType()
            {
                OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other
            }
        };

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Disturbance", typeof(DisturbanceType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Maintenance", typeof(MaintenanceType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("OtherMachineDownTimeCategory", typeof(OtherMachineDownTimeType), Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute("Repair", typeof(RepairType), Order = 0)]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpareParts", Order = 1)]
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

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var ev = this.PropertyChanged;
            if ((ev != null))
            {
                ev(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
