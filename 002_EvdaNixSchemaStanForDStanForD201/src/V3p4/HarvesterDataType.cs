using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;

#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class HarvesterDataType : V2p1.IHarvesterDataType, IHarvesterDataType, IHasSpeciesGroupKey, INotifyPropertyChanged {

        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;

        private string numberOfHarvestedStemsField;

        private ProcessingCategoryType processingCategoryField;

        private string speciesGroupKeyField;

        ITotalVolumeOfHarvestedLogsType[] IHarvesterDataType.TotalVolumeOfHarvestedLogs {
            get => TotalVolumeOfHarvestedLogs;
            set => TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[];
        }

        IProcessingCategoryType IHarvesterDataType.ProcessingCategory
        {
            get => Transform.To(ProcessingCategory);
            set => ProcessingCategory = Transform.To(value);
        }

        [XmlElement("TotalVolumeOfHarvestedLogs", Order=0)]
        public TotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs {
            get {
                return this.totalVolumeOfHarvestedLogsField;
            }
            set {
                this.totalVolumeOfHarvestedLogsField = value;
                this.RaisePropertyChanged("TotalVolumeOfHarvestedLogs");
            }
        }

        [XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfHarvestedStems {
            get {
                return this.numberOfHarvestedStemsField;
            }
            set {
                this.numberOfHarvestedStemsField = value;
                this.RaisePropertyChanged("NumberOfHarvestedStems");
            }
        }

        [XmlElement(Order=2)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }

        [XmlElement(DataType="positiveInteger", Order=3)]
        public string SpeciesGroupKey {
            get {
                return this.speciesGroupKeyField;
            }
            set {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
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
