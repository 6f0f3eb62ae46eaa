namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6 {
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlType(Namespace="urn:skogforsk:stanford2010")]
    public partial class SingleTreeFelledStemType : V2p1.ISingleTreeFelledStemType, INotifyPropertyChanged {
        StanForD2010.IStemVolumeType[] V2p1.ISingleTreeFelledStemType.StemVolume
        {
            get { return StemVolume; }
            set { StemVolume = value as StemVolumeType[]; }
        }
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        /// <remarks/>
        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get {
                return this.ReferenceDiameter;
            }
            set {
                this.ReferenceDiameter = value as ReferenceDiameterType;
            }
        }

        /// <remarks/>
        IStemVolumeType[] IFelledStem.StemVolume {
            get {
                return this.StemVolume;
            }
            set {
                this.StemVolume = value as StemVolumeType[];
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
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
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
