namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    using System;
    using System.Text;
    using System.Xml;
    using System.Xml.Serialization;
    using System.IO;
    using System.Linq;

    
    public static class MessageDocumentType
    {
        public const string Version = "3.4";
        public const string SchemaVersion = "V3p4";
        private static readonly RootTypes _rootTypes = new RootTypes
        {
            typeof(StanForD2010EnvelopeAcknowledgementType),
            typeof(StanForD2010EnvelopeType),
            typeof(ForwardingDeliveryInstructionType),
            typeof(ForwardingObjectInstructionType),
            typeof(ForwardedProductionType),
            typeof(ForwardingQualityControlType),
            typeof(HarvestedProductionType),
            typeof(HarvestedProductionType),
            typeof(HarvestingQualityControlType),
            typeof(ObjectGeographicalInstructionType),
            typeof(ObjectGeographicalReportType),
            typeof(ObjectInstructionType),
            typeof(OperationalMonitoringType),
            typeof(ProductInstructionType),
            typeof(SpeciesGroupInstructionType),
            typeof(UserDefinedDataInstructionType),
            typeof(TotalHarvestedProductionType),
        };

        /// <summary>
        /// The message root types of this version.
        /// </summary>
        public static System.Collections.Generic.IEnumerable<Type> Types => _rootTypes;

        public static Type GetTypeByName(string name) =>
            _rootTypes.Get(name);

        public static IMessageDocumentType To(this IMessageDocumentType x)
        {
            if (x == null)
                return null;
            // 3.4 has no felling-bunching object instruction, so it throws as any other type below.
            if (x is IFellingBunchingObjectInstructionType)
                throw new NotImplementedException(x.GetType().FullName);
            if (x is IStanForD2010EnvelopeType aq)
                return aq.To();
            if (x is IForwardingDeliveryInstructionType ad)
                return ad.To();
            if (x is IForwardingObjectInstructionType ac)
                return ac.To();
            if (x is IForwardedProductionType ab)
                return ab.To();
            if (x is IHarvestedProductionType ax)
                return ax.To();
            if (x is IHarvestingQualityControlType aa)
                return aa.To();
            if (x is IObjectInstructionType ah)
                return ah.To();
            if (x is IOperationalMonitoringType ag)
                return ag.To();
            if (x is IProductInstructionType ao)
                return ao.To();
            if (x is ISpeciesGroupInstructionType ap)
                return ap.To();
            if (x is ITotalHarvestedProductionType au)
                return au.To();
            throw new NotImplementedException(x.GetType().FullName);
        }

        public static Type GetMessageType(Stream s) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.GetMessageType(s, GetTypeByName);

        /// <summary>
        /// Builds an object view of StanForD XML documents.
        /// </summary>
        public static IMessageDocumentType Deserialize(Stream data) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize(data, GetTypeByName) as IMessageDocumentType;

        /// <summary>
        /// Builds an object view of StanForD XML documents.
        /// </summary>
        public static IMessageDocumentType Deserialize(byte[] data) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(data, Deserialize);

        /// <summary>
        /// Builds an object view of StanForD XML documents.
        /// </summary>
        public static IMessageDocumentType Deserialize(string file) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Deserialize<IMessageDocumentType>(file, Deserialize);

        /// <summary>
        /// Deserializes a message from its string representation.
        /// </summary>
        public static IMessageDocumentType DeserializeString(string s, bool isBase64 = false) =>
            Deserialize(isBase64 ? Convert.FromBase64String(s) : Encoding.UTF8.GetBytes(s));

        public static string Transform(string s, bool isBase64) =>
            EvdaNix.Schema.StanForD.StanForD2010.MessageDocumentType.Transform(s, Version, isBase64, To);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DataTableGroupDefinitionType : System.ComponentModel.INotifyPropertyChanged
    {

        private DataTableDefinitionType[] dataTableDefinitionField;

        private DataEnumDefinitionType[] dataEnumDefinitionField;

        private string tableGroupIDField;

        private string tableGroupNameField;

        private OutputDataLocationType outputDataLocationField;

        [System.Xml.Serialization.XmlElementAttribute("DataTableDefinition", Order=0)]
        public DataTableDefinitionType[] DataTableDefinition
        {
            get
            {
                return this.dataTableDefinitionField;
            }
            set
            {
                this.dataTableDefinitionField = value;
                this.RaisePropertyChanged("DataTableDefinition");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("DataEnumDefinition", Order=1)]
        public DataEnumDefinitionType[] DataEnumDefinition
        {
            get
            {
                return this.dataEnumDefinitionField;
            }
            set
            {
                this.dataEnumDefinitionField = value;
                this.RaisePropertyChanged("DataEnumDefinition");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tableGroupID
        {
            get
            {
                return this.tableGroupIDField;
            }
            set
            {
                this.tableGroupIDField = value;
                this.RaisePropertyChanged("tableGroupID");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tableGroupName
        {
            get
            {
                return this.tableGroupNameField;
            }
            set
            {
                this.tableGroupNameField = value;
                this.RaisePropertyChanged("tableGroupName");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OutputDataLocationType outputDataLocation
        {
            get
            {
                return this.outputDataLocationField;
            }
            set
            {
                this.outputDataLocationField = value;
                this.RaisePropertyChanged("outputDataLocation");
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
