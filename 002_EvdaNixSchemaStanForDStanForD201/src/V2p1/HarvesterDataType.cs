using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class HarvesterDataType : IHarvesterDataType, INotifyPropertyChanged {
        
        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;
        
        private string numberOfHarvestedStemsField;
        
        private ProcessingCategoryType processingCategoryField;
        
        private string speciesGroupKeyField;
        ITotalVolumeOfHarvestedLogsType[] StanForD2010.IHarvesterDataType.TotalVolumeOfHarvestedLogs { get => TotalVolumeOfHarvestedLogs; set => TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[] ?? (value == null ? null : Array.ConvertAll(value, v => v as TotalVolumeOfHarvestedLogsType)); }
        IProcessingCategoryType StanForD2010.IHarvesterDataType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalVolumeOfHarvestedLogs", Order=0)]
        public TotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs {
            get {
                return this.totalVolumeOfHarvestedLogsField;
            }
            set {
                this.totalVolumeOfHarvestedLogsField = value;
                this.RaisePropertyChanged("TotalVolumeOfHarvestedLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NumberOfHarvestedStems {
            get {
                return this.numberOfHarvestedStemsField;
            }
            set {
                this.numberOfHarvestedStemsField = value;
                this.RaisePropertyChanged("NumberOfHarvestedStems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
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
