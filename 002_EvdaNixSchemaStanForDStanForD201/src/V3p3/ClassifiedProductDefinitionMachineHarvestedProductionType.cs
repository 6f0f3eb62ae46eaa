using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V3p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public partial class ClassifiedProductDefinitionMachineHarvestedProductionType : ProductDefinitionWithDetailsType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p1.IClassifiedProductDefinitionMachineHarvestedProductionType,
        IClassifiedProductDefinitionMachineHarvestedProductionType,
        IProductDefinitionWithDetailsType,
        IProductDefinitionWithCommonDetailsType,
        ICommonProductDefinitionType,
        IProductDefinitionItemType,
        IHasExtension,
        IHasProductInfo,
        IHasProductVersion,
        IHasSpeciesGroupUserID,
        IHasSpeciesGroupKey,
        EvdaNix.Schema.StanForD.StanForD2010.V3p1.ICommonProductDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IProductDefinitionItemType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductInfo,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IHasProductVersion,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.ICommonProductDefinitionBase,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IProductDefinitionMachineHarvestedProductionItemType,
        IProductDefinitionMachineHarvestedProductionItemType,
        EvdaNix.Schema.StanForD.StanForD2010.V3p0.IClassifiedProductDefinitionMachineBase {
        private UserIDType productUserIDField;

        private string speciesGroupKeyField;

        IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID {
            get => ProductUserID;
            set => ProductUserID = (object)value as UserIDType;
        }

        [XmlElementAttribute(Order=0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                RaisePropertyChanged("ProductUserID");
            }
        }

        [XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
