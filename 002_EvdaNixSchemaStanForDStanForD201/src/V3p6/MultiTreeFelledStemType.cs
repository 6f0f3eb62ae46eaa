using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MultiTreeFelledStemType : V2p1.IMultiTreeFelledStemType, IMultiTreeFelledStemType, IStemTypeItem, IStemHarvestedProductionTypeItem, IStemFelledBunchedProductionTypeItem, IMultiTreeStem, IFelledStem, V2p1.IMultiTreeStem, INotifyPropertyChanged
    {
        private string stemBunchKeyField;
        
        private string dBHField;
        
        private ReferenceDiameterType referenceDiameterField;
        
        private StemVolumeType[] stemVolumeField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter
        {
            get => ReferenceDiameter;
            set => ReferenceDiameter = value as ReferenceDiameterType;
        }

        IStemVolumeType[] IFelledStem.StemVolume
        {
            get => StemVolume;
            set => StemVolume = value as StemVolumeType[];
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string StemBunchKey
        {
            get
            {
                return this.stemBunchKeyField;
            }
            set
            {
                this.stemBunchKeyField = value;
                RaisePropertyChanged("StemBunchKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string DBH
        {
            get
            {
                return this.dBHField;
            }
            set
            {
                this.dBHField = value;
                RaisePropertyChanged("DBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ReferenceDiameterType ReferenceDiameter
        {
            get
            {
                return this.referenceDiameterField;
            }
            set
            {
                this.referenceDiameterField = value;
                RaisePropertyChanged("ReferenceDiameter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("StemVolume", Order = 3)]
        public StemVolumeType[] StemVolume
        {
            get
            {
                return this.stemVolumeField;
            }
            set
            {
                this.stemVolumeField = value;
                RaisePropertyChanged("StemVolume");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
