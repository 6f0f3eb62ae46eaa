namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    using System;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeFelledStemType : ISingleTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.ISingleTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, ISingleTreeStem, EvdaNix.Schema.StanForD.StanForD2010.IFelledStem, IFelledStem, INotifyPropertyChanged {
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;
        
        private FelledStemCoordinatesType[] felledStemCoordinatesField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get => this.ReferenceDiameter;
            set => this.ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemVolumeType[] EvdaNix.Schema.StanForD.StanForD2010.IFelledStem.StemVolume {
            get => this.StemVolume;
            set => this.StemVolume = value as StemVolumeType[];
        }

        IFelledStemCoordinatesType[] IFelledStem.FelledStemCoordinates {
            get => this.FelledStemCoordinates;
            set => this.FelledStemCoordinates = value as FelledStemCoordinatesType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order=2)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FelledStemCoordinates", Order=3)]
        public FelledStemCoordinatesType[] FelledStemCoordinates {
            get {
                return this.felledStemCoordinatesField;
            }
            set {
                this.felledStemCoordinatesField = value;
                this.RaisePropertyChanged("FelledStemCoordinates");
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
