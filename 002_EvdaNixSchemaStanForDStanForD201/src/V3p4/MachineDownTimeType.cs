using System;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EvdaNix.Schema.StanForD.StanForD2010.V3p4.CombinedMachineDownTimeType))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineDownTimeType : IMachineDownTimeType, V2p1.IMachineDownTimeType, StanForD2010.IMachineDownTimeType, INotifyPropertyChanged
    {
        private object itemField;

        private SparePartsType[] sparePartsField;

        OneOf<StanForD2010.IDisturbanceType, StanForD2010.IMaintenanceType, StanForD2010.IOtherMachineDownTimeType, StanForD2010.IRepairType> StanForD2010.IMachineDownTimeType.Item
        {
            get
            {
                object item = Item;
                switch (item)
                {
                    case DisturbanceType disturbanceType: return disturbanceType;
                    case MaintenanceType maintenanceType: return maintenanceType;
                    case OtherMachineDownTimeType otherMachineDownTimeType: return otherMachineDownTimeType;
                    case RepairType repairType: return repairType;
                    default: return default(OneOf<StanForD2010.IDisturbanceType, StanForD2010.IMaintenanceType, StanForD2010.IOtherMachineDownTimeType, StanForD2010.IRepairType>);
                }
            }
            set => Item = value.Value;
        }

        StanForD2010.ISparePartsType[] StanForD2010.IMachineDownTimeType.SpareParts
        {
            get => SpareParts;
            set => SpareParts = value as SparePartsType[];
        }

        public MachineDownTimeType()
        {
        }

        public MachineDownTimeType(StanForD2010.V2p1.IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(IMachineDownTimeType x)
        {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
            Coordinates = Transform.To(x.Coordinates);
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
            Item = new OtherMachineDownTimeType { OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other }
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
                return itemField;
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

        /// <remarks/>
        private CoordinatesType coordinatesField;

        /// <remarks/>
        StanForD2010.ICoordinatesType IMachineDownTimeType.Coordinates
        {
            get => Coordinates;
            set => Coordinates = value as CoordinatesType;
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CoordinatesType Coordinates
        {
            get
            {
                return this.coordinatesField;
            }
            set
            {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
