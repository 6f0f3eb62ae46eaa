using System;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class HarvesterDataType : V2p1.IHarvesterDataType, IHarvesterDataType, System.ComponentModel.INotifyPropertyChanged
    {
        private TotalVolumeOfHarvestedLogsType[] totalVolumeOfHarvestedLogsField;

        private string numberOfHarvestedStemsField;

        private ProcessingCategoryType processingCategoryField;

        private string speciesGroupKeyField;

        ITotalVolumeOfHarvestedLogsType[] IHarvesterDataType.TotalVolumeOfHarvestedLogs
        {
            get => TotalVolumeOfHarvestedLogs;
            set => TotalVolumeOfHarvestedLogs = value as TotalVolumeOfHarvestedLogsType[];
        }
        IProcessingCategoryType IHarvesterDataType.ProcessingCategory
        {
            get => Transform.To(ProcessingCategory);
            set
            {
                ProcessingCategory = Transform.To(value);
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TotalVolumeOfHarvestedLogs", Order = 0)]
        public TotalVolumeOfHarvestedLogsType[] TotalVolumeOfHarvestedLogs
        {
            get
            {
                return this.totalVolumeOfHarvestedLogsField;
            }
            set
            {
                this.totalVolumeOfHarvestedLogsField = value;
                this.RaisePropertyChanged("TotalVolumeOfHarvestedLogs");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1, DataType = "nonNegativeInteger")]
        public string NumberOfHarvestedStems
        {
            get
            {
                return this.numberOfHarvestedStemsField;
            }
            set
            {
                this.numberOfHarvestedStemsField = value;
                this.RaisePropertyChanged("NumberOfHarvestedStems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public ProcessingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 3, DataType = "positiveInteger")]
        public string SpeciesGroupKey
        {
            get
            {
                return this.speciesGroupKeyField;
            }
            set
            {
                this.speciesGroupKeyField = value;
                this.RaisePropertyChanged("SpeciesGroupKey");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
