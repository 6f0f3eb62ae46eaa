namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeFelledStemType : object, ISingleTreeFelledStemType, System.ComponentModel.INotifyPropertyChanged {
        StanForD2010.IStemVolumeType[] V2p1.ISingleTreeFelledStemType.StemVolume {
            get => StemVolume;
            set => StemVolume = value as StemVolumeType[];
        }
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get => ReferenceDiameter;
            set => ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemVolumeType[] IFelledStem.StemVolume {
            get => StemVolume;
            set => StemVolume = value as StemVolumeType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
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
        
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
