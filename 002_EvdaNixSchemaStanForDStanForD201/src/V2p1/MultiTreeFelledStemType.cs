namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MultiTreeFelledStemType : IMultiTreeFelledStemType, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, EvdaNix.Schema.StanForD.StanForD2010.IMultiTreeStem, IFelledStem, IMultiTreeStem, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return ReferenceDiameter;
            }
            set {
                ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        IStemVolumeType[] IFelledStem.StemVolume {
            get {
                return StemVolume;
            }
            set {
                StemVolume = value as StemVolumeType[];
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                this.RaisePropertyChanged("StemBunchKey");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                this.RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order=3)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                this.RaisePropertyChanged("StemVolume");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
