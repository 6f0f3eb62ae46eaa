using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class SingleTreeFelledStemType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.ISingleTreeFelledStemType,
        ISingleTreeFelledStemType,
        IStemTypeItem,
        IStemHarvestedProductionTypeItem,
        IStemFelledBunchedProductionTypeItem,
        ISingleTreeStem,
        IFelledStem, INotifyPropertyChanged
    {
        StanForD2010.IStemVolumeType[] V2p1.ISingleTreeFelledStemType.StemVolume { get => StemVolume; set => StemVolume = value as StemVolumeType[]; }

        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemVolumeType[] stemVolumeField;

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get => ReferenceDiameter;
            set => ReferenceDiameter = (object)value as ReferenceDiameterType;
        }

        IStemVolumeType[] IFelledStem.StemVolume {
            get => StemVolume;
            set => StemVolume = (object)value as StemVolumeType[];
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                RaisePropertyChanged("DBH");
            }
        }

        [XmlElement(Order = 1)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                RaisePropertyChanged("ReferenceDiameter");
            }
        }

        [XmlElement("StemVolume", Order = 2)]
        public StemVolumeType[] StemVolume {
            get {
                return this.stemVolumeField;
            }
            set {
                this.stemVolumeField = value;
                RaisePropertyChanged("StemVolume");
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
