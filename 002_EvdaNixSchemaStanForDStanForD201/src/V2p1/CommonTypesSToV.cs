using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class SubObjectDefinitionMachineType : SubObjectDefinitionType, ISubObjectDefinitionMachineType {
        IRealEstateIDObjectType ISubObjectDefinitionMachineType.RealEstateIDSubObject { get => RealEstateIDSubObject; set => RealEstateIDSubObject = value as RealEstateIDObjectType; }
        IUserIDType ISubObjectDefinitionMachineType.SubObjectUserID { get => SubObjectUserID; set => SubObjectUserID = value as UserIDType; }

        
        private string subObjectKeyField;
        
        /// <remarks/>
        [XmlElement(DataType="positiveInteger", Order=0)]
        public string SubObjectKey {
            get {
                return this.subObjectKeyField;
            }
            set {
                this.subObjectKeyField = value;
                this.RaisePropertyChanged("SubObjectKey");
            }
        }
    }

    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class SwedishZaccoType : object, ISwedishZaccoType, IBarkFunctionItemType, INotifyPropertyChanged {
        
        private decimal constantAField;
        
        private decimal factorBField;
        
        public static SwedishZaccoType GetDefault()
        {
            return new SwedishZaccoType();
        }

        /// <remarks/>
        [XmlElement(Order=0)]
        public decimal ConstantA {
            get {
                return this.constantAField;
            }
            set {
                this.constantAField = value;
                this.RaisePropertyChanged("ConstantA");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public decimal FactorB {
            get {
                return this.factorBField;
            }
            set {
                this.factorBField = value;
                this.RaisePropertyChanged("FactorB");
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

    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class UnclassifiedProductDefinitionMachineType : IUnclassifiedProductDefinitionMachineType, INotifyPropertyChanged {
        
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private string productInfoField;
        
        private string productVersionField;
        
        private string productGroupNameField;
        
        private ExtensionType extensionField;

        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType EvdaNix.Schema.StanForD.StanForD2010.IProductDefinitionItemType.ModificationDate
        {
            get { return this.ModificationDate; }
            set { this.ModificationDate = value as ModificationDateType; }
        }        

        EvdaNix.Schema.StanForD.StanForD2010.IExtensionType IHasExtension.Extension
        {
            get { return this.Extension; }
            set { this.Extension = value as ExtensionType; }
        }
        
        /// <remarks/>
        [XmlElement(Order=0)]
        public string ProductName {
            get {
                return this.productNameField;
            }
            set {
                this.productNameField = value;
                this.RaisePropertyChanged("ProductName");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=2)]
        public string ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=3)]
        public string ProductVersion {
            get {
                return this.productVersionField;
            }
            set {
                this.productVersionField = value;
                this.RaisePropertyChanged("ProductVersion");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=4)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        /// <remarks/>
        [XmlElement(Order=5)]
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
    
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class UserIDType : IUserIDType, INotifyPropertyChanged {
        
        private AgencyType agencyField;
        
        private bool agencyFieldSpecified;
        
        private string valueField;

        IAgencyType EvdaNix.Schema.StanForD.StanForD2010.IUserIDType.agency
        {
            get { return Transform.To(this.agency); }
            set { this.agency = Transform.To(value); }
        }
        
        /// <remarks/>
        [XmlAttribute()]
        public AgencyType agency {
            get {
                return this.agencyField;
            }
            set {
                this.agencyField = value;
                this.RaisePropertyChanged("agency");
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool agencySpecified {
            get {
                return this.agencyFieldSpecified;
            }
            set {
                this.agencyFieldSpecified = value;
                this.RaisePropertyChanged("agencySpecified");
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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

    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    public partial class VolumeDiameterCategoryBaseType : IVolumeDiameterCategoryBaseType, INotifyPropertyChanged {
        
        private string volumeDiameterTopPositionField;
        
        private VolumeDiameterCategoryType valueField;

        IVolumeDiameterCategoryType IVolumeDiameterCategoryBaseType.Value
        {
            get { return Transform.To(this.Value); }
            set { this.Value = Transform.To(value); }
        }
        
        public static VolumeDiameterCategoryBaseType GetDefault()
        {
            return new VolumeDiameterCategoryBaseType { volumeDiameterTopPosition = "10" };
        }
        
        /// <remarks/>
        [XmlAttribute(DataType="nonNegativeInteger")]
        public string volumeDiameterTopPosition {
            get {
                return this.volumeDiameterTopPositionField;
            }
            set {
                this.volumeDiameterTopPositionField = value;
                this.RaisePropertyChanged("volumeDiameterTopPosition");
            }
        }
        
        /// <remarks/>
        [XmlText()]
        public VolumeDiameterCategoryType Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
