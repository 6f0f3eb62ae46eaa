namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;
    
    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterDefinitionType : IDiameterDefinitionType, INotifyPropertyChanged {
        
        private DiameterClassesType diameterClassesField;
        
        private string diameterMINTopField;
        
        private string diameterMAXButtField;
        
        private string diameterTopPositionField;
        
        private bool modificationRestrictedField;

        public static DiameterDefinitionType GetDefault() =>
            new DiameterDefinitionType()
            {
                DiameterClasses = DiameterClassesType.GetDefault(),
                DiameterMAXButt = "900",
                DiameterTopPosition = "10"
            };

        [XmlElement(Order=0)]
        public DiameterClassesType DiameterClasses {
            get {
                return this.diameterClassesField;
            }
            set {
                this.diameterClassesField = value;
                this.RaisePropertyChanged("DiameterClasses");
            }
        }
        
        [XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string DiameterMINTop {
            get {
                return this.diameterMINTopField;
            }
            set {
                this.diameterMINTopField = value;
                this.RaisePropertyChanged("DiameterMINTop");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=2)]
        public string DiameterMAXButt {
            get {
                return this.diameterMAXButtField;
            }
            set {
                this.diameterMAXButtField = value;
                this.RaisePropertyChanged("DiameterMAXButt");
            }
        }
        
        [XmlElement(DataType="nonNegativeInteger", Order=3)]
        public string DiameterTopPosition {
            get {
                return this.diameterTopPositionField;
            }
            set {
                this.diameterTopPositionField = value;
                this.RaisePropertyChanged("DiameterTopPosition");
            }
        }
        
        [XmlAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        IDiameterClassesType IDiameterDefinitionType.DiameterClasses {
            get => DiameterClasses;
            set => DiameterClasses = value as DiameterClassesType;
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
