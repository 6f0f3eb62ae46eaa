using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CombinedMachineDownTimeType))]
    public class MachineDownTimeType : V3p4.IMachineDownTimeType, V2p1.IMachineDownTimeType, IMachineDownTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        private object itemField;

        private SparePartsType[] sparePartsField;

        private CoordinatesType coordinatesField;

        public MachineDownTimeType(V2p1.IMachineDownTimeType x)
        {
            this.Item = Transform.To(x.Item);
            this.SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(V3p4.IMachineDownTimeType x)
        {
            this.Item = Transform.To(x.Item);
            this.SpareParts = Transform.To(x.SpareParts);
            this.Coordinates = Transform.To<CoordinatesType>(x.Coordinates);
        }

        public MachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x)
        {
            if (x.Item.IsT0 && x.Item.AsT0 != null)
            {
                this.Item = Transform.To(x.Item.AsT0.Item);
                this.SpareParts = Transform.To(x.Item.AsT0.SpareParts);
            }
        }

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

        OneOf<StanForD2010.IDisturbanceType, StanForD2010.IMaintenanceType, StanForD2010.IOtherMachineDownTimeType, StanForD2010.IRepairType> StanForD2010.IMachineDownTimeType.Item
        {
            get
            {
                switch (Item)
                {
                    case DisturbanceType disturbanceType: return disturbanceType;
                    case MaintenanceType maintenanceType: return maintenanceType;
                    case OtherMachineDownTimeType otherMachineDownTimeType: return otherMachineDownTimeType;
                    case RepairType repairType: return repairType;
                    default: return default;
                }
            }
            set => Item = value.Value;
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

        ISparePartsType[] StanForD2010.IMachineDownTimeType.SpareParts
        {
            get => SpareParts;
            set => SpareParts = value as SparePartsType[];
        }

        public MachineDownTimeType() { }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CoordinatesType Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }


        StanForD2010.ICoordinatesType V3p4.IMachineDownTimeType.Coordinates
        {
            get => this.Coordinates;
            set => this.Coordinates = value as CoordinatesType;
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
