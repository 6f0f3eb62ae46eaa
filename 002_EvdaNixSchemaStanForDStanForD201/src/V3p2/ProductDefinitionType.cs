using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p2
{
    #pragma warning disable 1591

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineForwardedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineTotalHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionProductInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionForwardingDeliveryInstructionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithCommonDetailsType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ProductDefinitionWithDetailsType))]
    public abstract class CommonProductDefinitionType : object, StanForD2010.ICommonProductDefinitionType, StanForD2010.IProductDefinitionItemType, IHasExtension, System.ComponentModel.INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private InfoType productInfoField;
        
        private VersionType productVersionField;
        
        private ContactInformationType productBuyerField;
        
        private string productClassField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType[] productDestinationField;
        
        private string productGroupNameField;
        
        private string stemTypeCodeField;
        
        private ExtensionType extensionField;
        
        private string productPresentationOrderField;
        
        private string productDescriptionField;

        ILoggingOrganisationType StanForD2010.ICommonProductDefinitionType.LoggingOrganisation { get => LoggingOrganisation; set => LoggingOrganisation = value as LoggingOrganisationType;}

        IContactInformationType StanForD2010.ICommonProductDefinitionType.ProductBuyer { get => ProductBuyer; set => ProductBuyer = value as ContactInformationType;}

        IContactInformationType[] StanForD2010.ICommonProductDefinitionType.ProductDestination { get => ProductDestination; set => ProductDestination = value as ContactInformationType[];}

        IModificationDateType StanForD2010.IProductDefinitionItemType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType;}

        IExtensionType IHasExtension.Extension { get => Extension; set => Extension = value as ExtensionType;}
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public InfoType ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public VersionType ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ContactInformationType ProductBuyer {
            get {
                return this.productBuyerField;
            }
            set {
                this.productBuyerField = value;
                this.RaisePropertyChanged("ProductBuyer");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ProductClass {
            get {
                return this.productClassField;
            }
            set {
                this.productClassField = value;
                this.RaisePropertyChanged("ProductClass");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=7)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=11)]
        public string ProductPresentationOrder {
            get {
                return this.productPresentationOrderField;
            }
            set {
                this.productPresentationOrderField = value;
                this.RaisePropertyChanged("ProductPresentationOrder");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string ProductDescription {
            get {
                return this.productDescriptionField;
            }
            set {
                this.productDescriptionField = value;
                this.RaisePropertyChanged("ProductDescription");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CuttingWindowDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ICuttingWindowDefinitionType {
        
        private string lowerLengthLimitField;
        
        private string upperLengthLimitField;
        
        private bool modificationRestrictedField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string LowerLengthLimit {
            get {
                return this.lowerLengthLimitField;
            }
            set {
                this.lowerLengthLimitField = value;
                this.RaisePropertyChanged("LowerLengthLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string UpperLengthLimit {
            get {
                return this.upperLengthLimitField;
            }
            set {
                this.upperLengthLimitField = value;
                this.RaisePropertyChanged("UpperLengthLimit");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LengthDistributionDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ILengthDistributionDefinitionType {
        IDistributionCategoryType StanForD2010.ILengthDistributionDefinitionType.DistributionCategory { get => Transform.To(DistributionCategory); set => DistributionCategory = Transform.To(value); }

        private bool distributionAllowedField;
        
        private DistributionCategoryType distributionCategoryField;
        
        private decimal mAXDeviationField;
        
        private bool distributionWithinProductField;
        
        private bool modificationRestrictedField;
        
        public static LengthDistributionDefinitionType GetDefault() => new LengthDistributionDefinitionType();
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool DistributionAllowed {
            get {
                return this.distributionAllowedField;
            }
            set {
                this.distributionAllowedField = value;
                this.RaisePropertyChanged("DistributionAllowed");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DistributionCategoryType DistributionCategory {
            get {
                return this.distributionCategoryField;
            }
            set {
                this.distributionCategoryField = value;
                this.RaisePropertyChanged("DistributionCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public decimal MAXDeviation {
            get {
                return this.mAXDeviationField;
            }
            set {
                this.mAXDeviationField = value;
                this.RaisePropertyChanged("MAXDeviation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DistributionWithinProduct {
            get {
                return this.distributionWithinProductField;
            }
            set {
                this.distributionWithinProductField = value;
                this.RaisePropertyChanged("DistributionWithinProduct");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LimitationDefinitionType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ILimitationDefinitionType {
        ILimitationCategoryType StanForD2010.ILimitationDefinitionType.LimitationCategory { get => Transform.To(LimitationCategory); set => LimitationCategory = Transform.To(value); }

        ILimitationResultType StanForD2010.ILimitationDefinitionType.LimitationResult { get => Transform.To(LimitationResult); set => LimitationResult = Transform.To(value); }

        private LimitationCategoryType limitationCategoryField;
        
        private LimitationResultType limitationResultField;
        
        private bool modificationRestrictedField;
        
        public static LimitationDefinitionType GetDefault() => new LimitationDefinitionType();
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public LimitationCategoryType LimitationCategory {
            get {
                return this.limitationCategoryField;
            }
            set {
                this.limitationCategoryField = value;
                this.RaisePropertyChanged("LimitationCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public LimitationResultType LimitationResult {
            get {
                return this.limitationResultField;
            }
            set {
                this.limitationResultField = value;
                this.RaisePropertyChanged("LimitationResult");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LogColorMarkingType : object, System.ComponentModel.INotifyPropertyChanged, StanForD2010.ILogColorMarkingType {
        
        private bool color1Field;
        
        private bool color2Field;
        
        private bool color3Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Color1 {
            get {
                return this.color1Field;
            }
            set {
                this.color1Field = value;
                this.RaisePropertyChanged("Color1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool Color2 {
            get {
                return this.color2Field;
            }
            set {
                this.color2Field = value;
                this.RaisePropertyChanged("Color2");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool Color3 {
            get {
                return this.color3Field;
            }
            set {
                this.color3Field = value;
                this.RaisePropertyChanged("Color3");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

#pragma warning restore 1591
}
