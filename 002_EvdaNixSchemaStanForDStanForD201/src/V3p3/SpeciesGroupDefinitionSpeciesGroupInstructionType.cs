using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class SpeciesGroupDefinitionSpeciesGroupInstructionType :
      SpeciesGroupDefinitionWithDetailsType,
      V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType,
      ISpeciesGroupDefinitionSpeciesGroupInstructionType
    {
        V3p0.IBarkFunctionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.BarkFunction { get => BarkFunction; set => BarkFunction = value as BarkFunctionType; }

        V3p0.IInfoType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupInfo { get => SpeciesGroupInfo; set => SpeciesGroupInfo = value as InfoType; }

        V3p0.IVersionType V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesGroupVersion { get => SpeciesGroupVersion; set => SpeciesGroupVersion = value as VersionType; }

        V3p0.IStemCodeType[] V3p0.ISpeciesGroupDefinitionSpeciesGroupInstructionType.StemCode { get => StemCode; set => StemCode = value as StemCodeType[]; }


        private SpeciesDefinitionType[] speciesDefinitionField;

        [XmlElement("SpeciesDefinition", Order = 0)]
        public SpeciesDefinitionType[] SpeciesDefinition
        {
            get
            {
                return this.speciesDefinitionField;
            }
            set
            {
                this.speciesDefinitionField = value;
                this.RaisePropertyChanged("SpeciesDefinition");
            }
        }

        ISpeciesDefinitionType[] ISpeciesGroupDefinitionSpeciesGroupInstructionType.SpeciesDefinition { get => this.SpeciesDefinition; set => this.SpeciesDefinition = value as SpeciesDefinitionType[]; }
    }


    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StanForD2010EnvelopeHeaderType : object,
      IStanForD2010EnvelopeHeaderType,
      System.ComponentModel.INotifyPropertyChanged
    {

        private TransmissionInfoType[] transmissionInfoField;

        private ContactInformationType businessSenderField;

        private ContactInformationType businessReceiverField;

        [XmlElement("TransmissionInfo", Order = 0)]
        public TransmissionInfoType[] TransmissionInfo
        {
            get
            {
                return this.transmissionInfoField;
            }
            set
            {
                this.transmissionInfoField = value;
                this.RaisePropertyChanged("TransmissionInfo");
            }
        }

        [XmlElement(Order = 1)]
        public ContactInformationType BusinessSender
        {
            get
            {
                return this.businessSenderField;
            }
            set
            {
                this.businessSenderField = value;
                this.RaisePropertyChanged("BusinessSender");
            }
        }

        [XmlElement(Order = 2)]
        public ContactInformationType BusinessReceiver
        {
            get
            {
                return this.businessReceiverField;
            }
            set
            {
                this.businessReceiverField = value;
                this.RaisePropertyChanged("BusinessReceiver");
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

        ITransmissionInfoType[] IStanForD2010EnvelopeHeaderType.TransmissionInfo { get => this.TransmissionInfo; set => this.TransmissionInfo = value as TransmissionInfoType[]; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessSender { get => this.BusinessSender; set => this.BusinessSender = value as ContactInformationType; }
        IContactInformationType IStanForD2010EnvelopeHeaderType.BusinessReceiver { get => this.BusinessReceiver; set => this.BusinessReceiver = value as ContactInformationType; }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class TransmissionInfoType : object, V2p1.ITransmissionInfoType, ITransmissionInfoType, System.ComponentModel.INotifyPropertyChanged
    {

        private UserIDType transmissionIDField;

        private System.DateTime transmissionTimeField;

        private string transmissionSenderField;

        private string transmissionReceiverField;

        [XmlElement(Order = 0)]
        public UserIDType TransmissionID
        {
            get
            {
                return this.transmissionIDField;
            }
            set
            {
                this.transmissionIDField = value;
                this.RaisePropertyChanged("TransmissionID");
            }
        }

        [XmlElement(Order = 1)]
        public System.DateTime TransmissionTime
        {
            get
            {
                return this.transmissionTimeField;
            }
            set
            {
                this.transmissionTimeField = value;
                this.RaisePropertyChanged("TransmissionTime");
            }
        }

        [XmlElement(Order = 2)]
        public string TransmissionSender
        {
            get
            {
                return this.transmissionSenderField;
            }
            set
            {
                this.transmissionSenderField = value;
                this.RaisePropertyChanged("TransmissionSender");
            }
        }

        [XmlElement(Order = 3)]
        public string TransmissionReceiver
        {
            get
            {
                return this.transmissionReceiverField;
            }
            set
            {
                this.transmissionReceiverField = value;
                this.RaisePropertyChanged("TransmissionReceiver");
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

        V2p1.IUserIDType V2p1.ITransmissionInfoType.TransmissionID { get => this.TransmissionID; set => this.TransmissionID = value as UserIDType; }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ClassifiedProductDefinitionMachineTotalHarvestedProductionType : ProductDefinitionWithCommonDetailsType,
        V3p1.IClassifiedProductDefinitionMachineTotalHarvestedProductionType,
        IClassifiedProductDefinitionMachineTotalHarvestedProductionType
    {

        private UserIDType productUserIDField;

        private string speciesGroupKeyField;

        [XmlElement(Order = 0)]
        public UserIDType ProductUserID
        {
            get
            {
                return this.productUserIDField;
            }
            set
            {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID { get => this.ProductUserID; set => this.ProductUserID = value as UserIDType; }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DataTableGroupTotalHarvestedProductionType :
        DataTableGroupType,
        V2p1.IDataTableGroupTotalHarvestedProductionType,
        IDataTableGroupTotalHarvestedProductionType
    {
        StanForD2010.IDataTableType[] V2p1.IDataTableGroupTotalHarvestedProductionType.DataTable { get => DataTable; set => DataTable = value as DataTableType[]; }


        private string objectKeyField;

        [XmlElement(DataType = "positiveInteger", Order = 0)]
        public string ObjectKey
        {
            get
            {
                return this.objectKeyField;
            }
            set
            {
                this.objectKeyField = value;
                this.RaisePropertyChanged("ObjectKey");
            }
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineTotalHarvestedProductionType : MachineWithHeadType, IMachineTotalHarvestedProductionType
    {

        private SpeciesGroupDefinitionWithDetailsAndKeyType[] speciesGroupDefinitionField;

        private ProductDefinitionMachineTotalHarvestedProductionType[] productDefinitionField;

        private ObjectDefinitionMachineType[] objectDefinitionField;

        private TotalType[] totalField;

        private DataTableGroupTotalHarvestedProductionType[] userDefinedDataField;

        [XmlElement("SpeciesGroupDefinition", Order = 0)]
        public SpeciesGroupDefinitionWithDetailsAndKeyType[] SpeciesGroupDefinition
        {
            get
            {
                return this.speciesGroupDefinitionField;
            }
            set
            {
                this.speciesGroupDefinitionField = value;
                this.RaisePropertyChanged("SpeciesGroupDefinition");
            }
        }

        [XmlElement("ProductDefinition", Order = 1)]
        public ProductDefinitionMachineTotalHarvestedProductionType[] ProductDefinition
        {
            get
            {
                return this.productDefinitionField;
            }
            set
            {
                this.productDefinitionField = value;
                this.RaisePropertyChanged("ProductDefinition");
            }
        }

        [XmlElement("ObjectDefinition", Order = 2)]
        public ObjectDefinitionMachineType[] ObjectDefinition
        {
            get
            {
                return this.objectDefinitionField;
            }
            set
            {
                this.objectDefinitionField = value;
                this.RaisePropertyChanged("ObjectDefinition");
            }
        }

        [XmlElement("Total", Order = 3)]
        public TotalType[] Total
        {
            get
            {
                return this.totalField;
            }
            set
            {
                this.totalField = value;
                this.RaisePropertyChanged("Total");
            }
        }

        [XmlArray(Order = 4)]
        [XmlArrayItem("DataTableGroup", IsNullable = false)]
        public DataTableGroupTotalHarvestedProductionType[] UserDefinedData
        {
            get
            {
                return this.userDefinedDataField;
            }
            set
            {
                this.userDefinedDataField = value;
                this.RaisePropertyChanged("UserDefinedData");
            }
        }

        ITotalType[] StanForD2010.IMachineTotalHarvestedProductionType.Total { get => this.Total; set => this.Total = value as TotalType[]; }
        IDataTableGroupTotalHarvestedProductionType[] StanForD2010.IMachineTotalHarvestedProductionType.UserDefinedData { get => this.UserDefinedData; set => this.UserDefinedData = value as DataTableGroupTotalHarvestedProductionType[]; }
        IObjectDefinitionMachineType[] IHasObjectDefinitionMachineType.ObjectDefinition { get => this.ObjectDefinition; set => this.ObjectDefinition = value as ObjectDefinitionMachineType[]; }
        ISpeciesGroupDefinitionWithDetailsAndKeyType[] IHasSpeciesGroupDefinitionWithDetailsAndKeyType.SpeciesGroupDefinition { get => this.SpeciesGroupDefinition; set => this.SpeciesGroupDefinition = value as SpeciesGroupDefinitionWithDetailsAndKeyType[]; }
        IProductDefinitionMachineTotalHarvestedProductionType[] V3p0.IMachineTotalHarvestedProductionBase.ProductDefinition
        {
            get => this.ProductDefinition;
            set => this.ProductDefinition = value as ProductDefinitionMachineTotalHarvestedProductionType[];
        }
    }

    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [Serializable()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ProductDefinitionMachineTotalHarvestedProductionType :
        V3p0.IProductDefinitionMachineTotalHarvestedProductionType,
        IProductDefinitionMachineTotalHarvestedProductionType,
        V2p1.IHasProductKey,
        IHasProductKey,
        IProductDefinitionType,
        System.ComponentModel.INotifyPropertyChanged
    {

        private string productKeyField;

        private object itemField;

        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string ProductKey
        {
            get
            {
                return this.productKeyField;
            }
            set
            {
                this.productKeyField = value;
                this.RaisePropertyChanged("ProductKey");
            }
        }

        [XmlElement("ClassifiedProductDefinition", typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType), Order = 1)]
        [XmlElement("UnclassifiedProductDefinition", typeof(UnclassifiedProductDefinitionMachineType), Order = 1)]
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

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IProductDefinitionMachineTotalHarvestedProductionTypeItem IProductDefinitionMachineTotalHarvestedProductionType.Item { get => this.Item as IProductDefinitionMachineTotalHarvestedProductionTypeItem; set => this.Item = value; }
    }
}
