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
    public class ClassifiedProductDefinitionForwardingDeliveryInstructionType :
        CommonProductDefinitionType,
        V3p1.IClassifiedProductDefinitionForwardingDeliveryInstructionType, V2p1.IHasSpeciesGroupUserID,
        IClassifiedProductDefinitionForwardingDeliveryInstructionType, ICommonProductDefinitionType,
        IProductDefinitionItemType, IHasProductInfo, IHasProductVersion, IHasSpeciesGroupUserID,
        V3p0.ICommonProductDefinitionType, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.IHasExtension
    {
        private UserIDType speciesGroupUserIDField;
        private System.DateTime productCreationDateField;
        private bool productCreationDateFieldSpecified;

        [XmlElement(Order=0)]
        public UserIDType SpeciesGroupUserID
        {
            get
            {
                return speciesGroupUserIDField;
            }
            set
            {
                speciesGroupUserIDField = value;
                RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        [XmlElement(Order=1)]
        public System.DateTime ProductCreationDate
        {
            get
            {
                return productCreationDateField;
            }
            set
            {
                productCreationDateField = value;
                RaisePropertyChanged("ProductCreationDate");
            }
        }

        [XmlIgnore]
        public bool ProductCreationDateSpecified
        {
            get
            {
                return productCreationDateFieldSpecified;
            }
            set
            {
                productCreationDateFieldSpecified = value;
                RaisePropertyChanged("ProductCreationDateSpecified");
            }
        }

        ILoggingOrganisationType ICommonProductDefinitionType.LoggingOrganisation
        {
            get { return LoggingOrganisation; }
            set { LoggingOrganisation = value as LoggingOrganisationType; }
        }

        IContactInformationType ICommonProductDefinitionType.ProductBuyer
        {
            get { return ProductBuyer; }
            set { ProductBuyer = value as ContactInformationType; }
        }

        IContactInformationType[] ICommonProductDefinitionType.ProductDestination
        {
            get { return ProductDestination; }
            set { ProductDestination = value as ContactInformationType[] ?? (value == null ? null : Array.ConvertAll(value, v => v as ContactInformationType)); }
        }

        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo
        {
            get { return ProductInfo; }
            set { ProductInfo = value as InfoType; }
        }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion
        {
            get { return ProductVersion; }
            set { ProductVersion = value as VersionType; }
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate
        {
            get { return ModificationDate; }
            set { ModificationDate = value as ModificationDateType; }
        }

        V3p0.IExtensionType V3p0.IHasExtension.Extension
        {
            get { return Extension; }
            set { Extension = value as ExtensionType; }
        }

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get { return SpeciesGroupUserID; }
            set { SpeciesGroupUserID = value as UserIDType; }
        }
    }
}
