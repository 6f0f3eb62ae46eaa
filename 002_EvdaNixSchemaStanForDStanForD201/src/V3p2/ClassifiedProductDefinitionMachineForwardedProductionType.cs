using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class ClassifiedProductDefinitionMachineForwardedProductionType : CommonProductDefinitionType, V3p1.IClassifiedProductDefinitionMachineForwardedProductionType, V3p1.ICommonProductDefinitionType, V3p0.ICommonProductDefinitionType, ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.ICommonProductDefinitionBase, V3p0.IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineForwardedProductionItemType, V3p0.IClassifiedProductDefinitionMachineBase {
        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo { get => ProductInfo; set => ProductInfo = value as InfoType; }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion { get => ProductVersion; set => ProductVersion = value as VersionType; }

        IUserIDType V3p0.IClassifiedProductDefinitionMachineBase.ProductUserID {
            get => ProductUserID;
            set => ProductUserID = value as UserIDType;
        }

        private UserIDType productUserIDField;

        private string speciesGroupKeyField;

        [XmlElement(Order = 0)]
        public UserIDType ProductUserID {
            get {
                return this.productUserIDField;
            }
            set {
                this.productUserIDField = value;
                this.RaisePropertyChanged("ProductUserID");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }
    }
}
