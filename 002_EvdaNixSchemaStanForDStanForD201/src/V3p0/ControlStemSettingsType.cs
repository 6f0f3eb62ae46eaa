using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class ControlStemSettingsType : IControlStemSettingsType, EvdaNix.Schema.StanForD.StanForD2010.IHasSpeciesGroupUserID, System.ComponentModel.INotifyPropertyChanged {
        
        private string randomFrequencyField;
        
        private RandomFrequencyCategoryType randomFrequencyCategoryField;
        
        private string randomMINDBHField;
        
        private string randomMINLengthField;
        
        private string randomLogNotificationField;
        
        private System.DateTime randomStartTimeField;
        
        private System.DateTime randomEndTimeField;
        
        private System.DateTime randomSettingDateTimeField;
        
        private UserIDType speciesGroupUserIDField;
        
        private ProcessingCategoryType processingCategoryField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string RandomFrequency {
            get {
                return this.randomFrequencyField;
            }
            set {
                this.randomFrequencyField = value;
                this.RaisePropertyChanged("RandomFrequency");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public RandomFrequencyCategoryType RandomFrequencyCategory {
            get {
                return this.randomFrequencyCategoryField;
            }
            set {
                this.randomFrequencyCategoryField = value;
                this.RaisePropertyChanged("RandomFrequencyCategory");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string RandomMINDBH {
            get {
                return this.randomMINDBHField;
            }
            set {
                this.randomMINDBHField = value;
                this.RaisePropertyChanged("RandomMINDBH");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=3)]
        public string RandomMINLength {
            get {
                return this.randomMINLengthField;
            }
            set {
                this.randomMINLengthField = value;
                this.RaisePropertyChanged("RandomMINLength");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=4)]
        public string RandomLogNotification {
            get {
                return this.randomLogNotificationField;
            }
            set {
                this.randomLogNotificationField = value;
                this.RaisePropertyChanged("RandomLogNotification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=5)]
        public System.DateTime RandomStartTime {
            get {
                return this.randomStartTimeField;
            }
            set {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged("RandomStartTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="time", Order=6)]
        public System.DateTime RandomEndTime {
            get {
                return this.randomEndTimeField;
            }
            set {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged("RandomEndTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime RandomSettingDateTime {
            get {
                return this.randomSettingDateTimeField;
            }
            set {
                this.randomSettingDateTimeField = value;
                this.RaisePropertyChanged("RandomSettingDateTime");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public UserIDType SpeciesGroupUserID {
            get {
                return this.speciesGroupUserIDField;
            }
            set {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public ProcessingCategoryType ProcessingCategory {
            get {
                return this.processingCategoryField;
            }
            set {
                this.processingCategoryField = value;
                this.RaisePropertyChanged("ProcessingCategory");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        IRandomFrequencyCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType.RandomFrequencyCategory
        {
            get => Transform.To(this.RandomFrequencyCategory);
            set {
                this.RandomFrequencyCategory = Transform.To(value);
            }
        }

        IProcessingCategoryType EvdaNix.Schema.StanForD.StanForD2010.IControlStemSettingsType.ProcessingCategory
        {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }
    }
}
