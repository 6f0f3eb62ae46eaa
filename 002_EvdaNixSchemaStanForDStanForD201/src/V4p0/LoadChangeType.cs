namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    using System.Xml.Serialization;
    using System.ComponentModel;
    using System;


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class LoadChangeType : object, ILoadChangeType, INotifyPropertyChanged {
        
        private CoordinatesType[] loadChangeCoordinatesField;
        
        private decimal greenMassField;
        
        private bool greenMassFieldSpecified;
        
        private string maxBoomAngleField;
        
        private string maxBoomExtensionField;
        
        private string machineBearingField;
        
        private LoadChangeCategoryType loadChangeCategoryField;
        
        private bool loadChangeCategoryFieldSpecified;

        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType[] StanForD2010.ILoadChangeType.LoadChangeCoordinates {
            get => LoadChangeCoordinates;
            set => LoadChangeCoordinates = value as CoordinatesType[];
        }

        ILoadChangeCategoryType StanForD2010.ILoadChangeType.loadChangeCategory {
            get => Transform.To(loadChangeCategory);
            set => loadChangeCategory = Transform.To(value);
        }

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
