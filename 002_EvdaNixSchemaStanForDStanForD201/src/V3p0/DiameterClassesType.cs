using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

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
}
