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
    public class MultiTreeProcessedStemType :
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeProcessedStemType,
        IMultiTreeProcessedStemType,
        IStemTypeItem,
        IStemHarvestedProductionTypeItem,
        IMultiTreeStem,
        IProcessedStem,
        IHarvestedStem,
        EvdaNix.Schema.StanForD.StanForD2010.V2p1.IMultiTreeStem, INotifyPropertyChanged
    {
        private string stemBunchKeyField;

        private string dBHField;

        private ReferenceDiameterType referenceDiameterField;

        private StemGradeType[] stemGradeField;

        private LogHarvestedProductionType[] logField;

        ILogHarvestedProductionType[] IHarvestedStem.Log {
            get => Log;
            set => Log = (object)value as LogHarvestedProductionType[];
        }

        IReferenceDiameterType IStemTypeItem.ReferenceDiameter {
            get => ReferenceDiameter;
            set => ReferenceDiameter = (object)value as ReferenceDiameterType;
        }

        IStemGradeType[] IProcessedStem.StemGrade {
            get => StemGrade;
            set => StemGrade = (object)value as StemGradeType[];
        }

        [XmlElement(DataType = "positiveInteger", Order = 0)]
        public string StemBunchKey {
            get {
                return this.stemBunchKeyField;
            }
            set {
                this.stemBunchKeyField = value;
                RaisePropertyChanged("StemBunchKey");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 1)]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                RaisePropertyChanged("DBH");
            }
        }

        [XmlElement(Order = 2)]
        public ReferenceDiameterType ReferenceDiameter {
            get {
                return this.referenceDiameterField;
            }
            set {
                this.referenceDiameterField = value;
                RaisePropertyChanged("ReferenceDiameter");
            }
        }

        [XmlElement("StemGrade", Order = 3)]
        public StemGradeType[] StemGrade {
            get {
                return this.stemGradeField;
            }
            set {
                this.stemGradeField = value;
                RaisePropertyChanged("StemGrade");
            }
        }

        [XmlElement("Log", Order = 4)]
        public LogHarvestedProductionType[] Log {
            get {
                return this.logField;
            }
            set {
                this.logField = value;
                RaisePropertyChanged("Log");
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
