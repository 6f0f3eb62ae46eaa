namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadChangeType : ILoadChangeType, System.ComponentModel.INotifyPropertyChanged, V4p0.ILoadChangeType {
        
        private CoordinatesType[] loadChangeCoordinatesField;
        
        private decimal greenMassField;
        
        private bool greenMassFieldSpecified;
        
        private string maxBoomAngleField;
        
        private string maxBoomExtensionField;
        
        private string machineBearingField;
        
        private LoadChangeCategoryType loadChangeCategoryField;
        
        private bool loadChangeCategoryFieldSpecified;

        ICoordinatesType[] ILoadChangeType.LoadChangeCoordinates {
            get {
                return this.LoadChangeCoordinates;
            }
            set {
                this.LoadChangeCoordinates = (value as CoordinatesType[]);
            }
        }

        ILoadChangeCategoryType ILoadChangeType.loadChangeCategory {
            get {
                return Transform.To(this.loadChangeCategory);
            }
            set {
                this.loadChangeCategory = Transform.To(value);
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("LoadChangeCoordinates", Order=0)]
        public CoordinatesType[] LoadChangeCoordinates {
            get {
                return this.loadChangeCoordinatesField;
            }
            set {
                this.loadChangeCoordinatesField = value;
                this.RaisePropertyChanged("LoadChangeCoordinates");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public decimal GreenMass {
            get {
                return this.greenMassField;
            }
            set {
                this.greenMassField = value;
                this.RaisePropertyChanged("GreenMass");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GreenMassSpecified {
            get {
                return this.greenMassFieldSpecified;
            }
            set {
                this.greenMassFieldSpecified = value;
                this.RaisePropertyChanged("GreenMassSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string MaxBoomAngle {
            get {
                return this.maxBoomAngleField;
            }
            set {
                this.maxBoomAngleField = value;
                this.RaisePropertyChanged("MaxBoomAngle");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string MaxBoomExtension {
            get {
                return this.maxBoomExtensionField;
            }
            set {
                this.maxBoomExtensionField = value;
                this.RaisePropertyChanged("MaxBoomExtension");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string MachineBearing {
            get {
                return this.machineBearingField;
            }
            set {
                this.machineBearingField = value;
                this.RaisePropertyChanged("MachineBearing");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LoadChangeCategoryType loadChangeCategory {
            get {
                return this.loadChangeCategoryField;
            }
            set {
                this.loadChangeCategoryField = value;
                this.RaisePropertyChanged("loadChangeCategory");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool loadChangeCategorySpecified {
            get {
                return this.loadChangeCategoryFieldSpecified;
            }
            set {
                this.loadChangeCategoryFieldSpecified = value;
                this.RaisePropertyChanged("loadChangeCategorySpecified");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
