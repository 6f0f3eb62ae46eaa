using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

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
}
