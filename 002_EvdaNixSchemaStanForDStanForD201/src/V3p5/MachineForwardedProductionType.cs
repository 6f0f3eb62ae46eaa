using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class MachineForwardedProductionType :
        MachineType,
        V3p4.IMachineForwardedProductionType, V3p0.IHasObjectDefinitionMachineType,
        IMachineType, IHasMachineUserID, IMachineForwardedProductionType
    {
        private SpeciesGroupDefinitionForwardedProductionType[] speciesGroupDefinitionField;
        private ProductDefinitionMachineForwardedProductionType[] productDefinitionField;
        private ObjectDefinitionMachineType[] objectDefinitionField;
        private LocationDefinitionMachineType[] locationDefinitionField;
        private DeliveryDefinitionWithDetailsType[] deliveryDefinitionField;
        private LoadType[] loadField;
        private ForwardingStatusType[] forwardingStatusField;
        private ScaleDefinitionType[] scaleDefinitionField;
        private DataTableGroupForwardedProductionType[] userDefinedDataField;

        [XmlElement("SpeciesGroupDefinition", Order=0)]
        public SpeciesGroupDefinitionForwardedProductionType[] SpeciesGroupDefinition
        {
            get
            {
                return speciesGroupDefinitionField;
            }
            set
            {
                speciesGroupDefinitionField = value;
                RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order=1)]
        public ProductDefinitionMachineForwardedProductionType[] ProductDefinition
        {
            get
            {
                return productDefinitionField;
            }
            set
            {
                productDefinitionField = value;
                RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("ObjectDefinition", Order=2)]
        public ObjectDefinitionMachineType[] ObjectDefinition
        {
            get
            {
                return objectDefinitionField;
            }
            set
            {
                objectDefinitionField = value;
                RaisePropertyChanged("ObjectDefinition");
            }
        }

        [XmlElement("LocationDefinition", Order=3)]
        public LocationDefinitionMachineType[] LocationDefinition
        {
            get
            {
                return locationDefinitionField;
            }
            set
            {
                locationDefinitionField = value;
                RaisePropertyChanged("LocationDefinition");
            }
        }

        [XmlElement("DeliveryDefinition", Order=4)]
        public DeliveryDefinitionWithDetailsType[] DeliveryDefinition
        {
            get
            {
                return deliveryDefinitionField;
            }
            set
            {
                deliveryDefinitionField = value;
                RaisePropertyChanged("DeliveryDefinition");
            }
        }

        [XmlElement("Load", Order=5)]
        public LoadType[] Load
        {
            get
            {
                return loadField;
            }
            set
            {
                loadField = value;
                RaisePropertyChanged("Load");
            }
        }

        [XmlElement("ForwardingStatus", Order=6)]
        public ForwardingStatusType[] ForwardingStatus
        {
            get
            {
                return forwardingStatusField;
            }
            set
            {
                forwardingStatusField = value;
                RaisePropertyChanged("ForwardingStatus");
            }
        }

        [XmlElement("ScaleDefinition", Order=7)]
        public ScaleDefinitionType[] ScaleDefinition
        {
            get
            {
                return scaleDefinitionField;
            }
            set
            {
                scaleDefinitionField = value;
                RaisePropertyChanged("ScaleDefinition");
            }
        }

        [XmlArray(Order=8)]
        [XmlArrayItem("DataTableGroup", IsNullable=false)]
        public DataTableGroupForwardedProductionType[] UserDefinedData
        {
            get
            {
                return userDefinedDataField;
            }
            set
            {
                userDefinedDataField = value;
                RaisePropertyChanged("UserDefinedData");
            }
        }

        IProductDefinitionMachineForwardedProductionType[] IMachineForwardedProductionType.ProductDefinition
        {
            get
            {
                return ProductDefinition;
            }
            set
            {
                ProductDefinition = value as ProductDefinitionMachineForwardedProductionType[];
            }
        }

        ILocationDefinitionMachineType[] IMachineForwardedProductionType.LocationDefinition
        {
            get
            {
                return LocationDefinition;
            }
            set
            {
                LocationDefinition = value as LocationDefinitionMachineType[];
            }
        }

        IDeliveryDefinitionWithDetailsType[] IMachineForwardedProductionType.DeliveryDefinition
        {
            get
            {
                return DeliveryDefinition;
            }
            set
            {
                DeliveryDefinition = value as DeliveryDefinitionWithDetailsType[];
            }
        }

        ILoadType[] IMachineForwardedProductionType.Load
        {
            get
            {
                return Load;
            }
            set
            {
                Load = value as LoadType[];
            }
        }

        IForwardingStatusType[] IMachineForwardedProductionType.ForwardingStatus
        {
            get
            {
                return ForwardingStatus;
            }
            set
            {
                ForwardingStatus = value as ForwardingStatusType[];
            }
        }

        IScaleDefinitionType[] IMachineForwardedProductionType.ScaleDefinition
        {
            get
            {
                return ScaleDefinition;
            }
            set
            {
                ScaleDefinition = value as ScaleDefinitionType[];
            }
        }

        ISpeciesGroupDefinitionForwardedProductionType[] IMachineForwardedProductionType.SpeciesGroupDefinition
        {
            get
            {
                return SpeciesGroupDefinition;
            }
            set
            {
                SpeciesGroupDefinition = value as SpeciesGroupDefinitionForwardedProductionType[];
            }
        }

        IDataTableGroupProductionType[] IMachineForwardedProductionType.UserDefinedData
        {
            get
            {
                return UserDefinedData;
            }
            set
            {
                UserDefinedData = value as DataTableGroupForwardedProductionType[];
            }
        }

        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition
        {
            get { return ObjectDefinition; }
            set { ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        }
    }
}
