namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using OneOf;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [DebuggerStepThrough()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlInclude(typeof(CombinedMachineDownTimeType))]
    public class MachineDownTimeType : V2p1.IMachineDownTimeType, IMachineDownTimeType , System.ComponentModel.INotifyPropertyChanged {
        
        private object itemField;

        private SparePartsType[] sparePartsField;

        /// <remarks/>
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

        /// <remarks/>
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

#nullable enable
        OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType> IMachineDownTimeType.Item
        {
            get
            {
                object? item = this.Item;
                if (item is DisturbanceType disturbance)
                    return disturbance;

                if (item is MaintenanceType maintenance)
                    return maintenance;

                if (item is OtherMachineDownTimeType other)
                    return other;

                if (item is RepairType repair)
                    return repair;

                return default(OneOf<IDisturbanceType, IMaintenanceType, IOtherMachineDownTimeType, IRepairType>);
            }
            set => this.Item = value.Value;
        }

        ISparePartsType[] IMachineDownTimeType.SpareParts
        {
            get => this.SpareParts;
            set => this.SpareParts = value as SparePartsType[];
        }
#nullable disable

        public MachineDownTimeType() {}

        public MachineDownTimeType(V2p1.IMachineDownTimeType x) {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(V3p4.IMachineDownTimeType x) {
            Item = Transform.To(x.Item);
            SpareParts = Transform.To(x.SpareParts);
        }

        public MachineDownTimeType(V4p0.IIndividualMachineWorkTimeType x) {
            if (x.Item.IsT0 && x.Item.AsT0 is not null) {
                Item = Transform.To(x.Item.AsT0.Item);
                SpareParts = Transform.To(x.Item.AsT0.SpareParts);
            }
        }

        public static MachineDownTimeType GetDefault() => new MachineDownTimeType {
            Item = new OtherMachineDownTimeType {
                OtherMachineDownTimeStandardCode = OtherMachineDownTimeCodeCategoryType.Other
            }
        };

        // Feel free to replace this generated Event with an implementation of your choice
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
