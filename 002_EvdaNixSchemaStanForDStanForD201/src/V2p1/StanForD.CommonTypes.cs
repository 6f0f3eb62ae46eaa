namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterClassesType : object, EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassesType, System.ComponentModel.INotifyPropertyChanged {
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassType[] EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassesType.DiameterClass { get => DiameterClass; set => DiameterClass = value as DiameterClassType[]; }
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassAdjustmentType EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassesType.DiameterClassAdjustment { get => DiameterClassAdjustment.To(); set => DiameterClassAdjustment = value.To(); }
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassCategoryType EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassesType.diameterClassCategory { get => diameterClassCategory.To(); set => diameterClassCategory = value.To(); }

        public static DiameterClassesType GetDefault() =>
            new DiameterClassesType()
            {
                DiameterClass = new DiameterClassType[]
                {
                    DiameterClassType.GetDefault()
                },
                DiameterClassMAX = "999"
            };

        private DiameterClassType[] diameterClassField;
		
        private string diameterClassMAXField;
        
        private DiameterClassAdjustmentType diameterClassAdjustmentField;
        
        private bool diameterUnderBarkField;
        
        private DiameterClassCategoryType diameterClassCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("DiameterClass", Order=0)]
        public DiameterClassType[] DiameterClass {
            get {
                return this.diameterClassField;
            }
            set {
                this.diameterClassField = value;
                this.RaisePropertyChanged("DiameterClass");
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DiameterClassMAX {
            get {
                return this.diameterClassMAXField;
            }
            set {
                this.diameterClassMAXField = value;
                this.RaisePropertyChanged("DiameterClassMAX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DiameterClassAdjustmentType DiameterClassAdjustment {
            get {
                return this.diameterClassAdjustmentField;
            }
            set {
                this.diameterClassAdjustmentField = value;
                this.RaisePropertyChanged("DiameterClassAdjustment");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DiameterUnderBark {
            get {
                return this.diameterUnderBarkField;
            }
            set {
                this.diameterUnderBarkField = value;
                this.RaisePropertyChanged("DiameterUnderBark");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterClassCategoryType diameterClassCategory {
            get {
                return this.diameterClassCategoryField;
            }
            set {
                this.diameterClassCategoryField = value;
                this.RaisePropertyChanged("diameterClassCategory");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class DiameterDefinitionType : object, EvdaNix.Schema.StanForD.StanForD2010.IDiameterDefinitionType, System.ComponentModel.INotifyPropertyChanged {
        EvdaNix.Schema.StanForD.StanForD2010.IDiameterClassesType EvdaNix.Schema.StanForD.StanForD2010.IDiameterDefinitionType.DiameterClasses { get => DiameterClasses; set => DiameterClasses = value as DiameterClassesType; }

        public static DiameterDefinitionType GetDefault() =>
            new DiameterDefinitionType()
            {
                DiameterClasses = DiameterClassesType.GetDefault(),
                DiameterMAXButt = "900",
                DiameterTopPosition = "10"
            };

        private DiameterClassesType diameterClassesField;
		
        private string diameterMINTopField;
        
        private string diameterMAXButtField;
        
        private string diameterTopPositionField;
        
        private bool modificationRestrictedField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public DiameterClassesType DiameterClasses {
            get {
                return this.diameterClassesField;
            }
            set {
                this.diameterClassesField = value;
                this.RaisePropertyChanged("DiameterClasses");
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DiameterMINTop {
            get {
                return this.diameterMINTopField;
            }
            set {
                this.diameterMINTopField = value;
                this.RaisePropertyChanged("DiameterMINTop");
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string DiameterMAXButt {
            get {
                return this.diameterMAXButtField;
            }
            set {
                this.diameterMAXButtField = value;
                this.RaisePropertyChanged("DiameterMAXButt");
            }
        }
        
		[System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string DiameterTopPosition {
            get {
                return this.diameterTopPositionField;
            }
            set {
                this.diameterTopPositionField = value;
                this.RaisePropertyChanged("DiameterTopPosition");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CommonProductDefinitionMachineType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestingQualityControlType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineHarvestedProductionType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ClassifiedProductDefinitionMachineType))]
    public abstract class CommonProductDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        private string productNameField;
        
        private ModificationDateType modificationDateField;
        
        private string productInfoField;
        
        private string productVersionField;
        
        private ContactInformationType productBuyerField;
        
        private LoggingOrganisationType loggingOrganisationField;
        
        private ContactInformationType[] productDestinationField;
        
        private string productGroupNameField;
        
        private string stemTypeCodeField;
        
        private ExtensionType extensionField;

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
        public string ProductInfo {
            get {
                return this.productInfoField;
            }
            set {
                this.productInfoField = value;
                this.RaisePropertyChanged("ProductInfo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string ProductVersion {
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
        public LoggingOrganisationType LoggingOrganisation {
            get {
                return this.loggingOrganisationField;
            }
            set {
                this.loggingOrganisationField = value;
                this.RaisePropertyChanged("LoggingOrganisation");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductDestination", Order=6)]
        public ContactInformationType[] ProductDestination {
            get {
                return this.productDestinationField;
            }
            set {
                this.productDestinationField = value;
                this.RaisePropertyChanged("ProductDestination");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ProductGroupName {
            get {
                return this.productGroupNameField;
            }
            set {
                this.productGroupNameField = value;
                this.RaisePropertyChanged("ProductGroupName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ExtensionType Extension {
            get {
                return this.extensionField;
            }
            set {
                this.extensionField = value;
                this.RaisePropertyChanged("Extension");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineBaseModelType : object, EvdaNix.Schema.StanForD.StanForD2010.IMachineBaseModelType, System.ComponentModel.INotifyPropertyChanged {
        private string baseModelYearField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="gYear")]
        public string baseModelYear {
            get {
                return this.baseModelYearField;
            }
            set {
                this.baseModelYearField = value;
                this.RaisePropertyChanged("baseModelYear");
            }
        }
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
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
}
