using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestingQualityControlType
        : ProductDefinitionWithCommonDetailsType
            , IClassifiedProductDefinitionMachineHarvestingQualityControlType
            , EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase, IProductDefinitionWithCommonDetailsType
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
                this.RaisePropertyChanged(propertyName: "ProductUserID");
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
                this.RaisePropertyChanged(propertyName: "SpeciesGroupKey");
            }
        }

        #region Formatting
        IDiameterDefinitionType IProductDefinitionWithCommonDetailsType.DiameterDefinition
        {
            get => this.DiameterDefinition;
            set => this.DiameterDefinition = value as DiameterDefinitionType;
        }

        ILengthDefinitionType IProductDefinitionWithCommonDetailsType.LengthDefinition
        {
            get => this.LengthDefinition;
            set => this.LengthDefinition = value as LengthDefinitionType;
        }

        IPriceDefinitionType IProductDefinitionWithCommonDetailsType.PriceDefinition
        {
            get => this.PriceDefinition;
            set => this.PriceDefinition = value as PriceDefinitionType;
        }

        IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID
        {
            get => this.ProductUserID;
            set => this.ProductUserID = value as UserIDType;
        }
        #endregion
    }
}
