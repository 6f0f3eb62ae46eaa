using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public class UnclassifiedProductDefinitionMachineType : IUnclassifiedProductDefinitionMachineType, V3p0.IUnclassifiedProductDefinitionMachineType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion, IProductDefinitionMachineForwardedProductionItemType, IProductDefinitionMachineHarvestedProductionItemType, IProductDefinitionMachineHarvestingQualityControlItemType, IProductDefinitionMachineTotalHarvestedProductionTypeItem, V3p0.IProductDefinitionMachineForwardedProductionItemType, V3p0.IProductDefinitionItemType, V3p0.IHasProductInfo, V3p0.IHasProductVersion, V3p0.IProductDefinitionMachineHarvestedProductionItemType, INotifyPropertyChanged {
        V3p0.IInfoType V3p0.IHasProductInfo.ProductInfo {
            get => ProductInfo;
            set => ProductInfo = value as InfoType;
        }

        V3p0.IVersionType V3p0.IHasProductVersion.ProductVersion {
            get => ProductVersion;
            set => ProductVersion = value as VersionType;
        }

        IModificationDateType IProductDefinitionItemType.ModificationDate {
            get => ModificationDate;
            set => ModificationDate = value as ModificationDateType;
        }

        IExtensionType IHasExtension.Extension {
            get => Extension;
            set => Extension = value as ExtensionType;
        }

        private string productNameField;

        private ModificationDateType modificationDateField;

        private InfoType productInfoField;

        private VersionType productVersionField;

        private string productGroupNameField;

        private string speciesGroupKeyField;

        private ExtensionType extensionField;

        [XmlElement(Order = 0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }

        [XmlElement(Order = 1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }

        [XmlElement(Order = 2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }

        [XmlElement(Order = 3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }

        [XmlElement(Order = 4)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 5)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        [XmlElement(Order = 6)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
