namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System.Xml.Serialization;
    using V2p1 = EvdaNix.Schema.StanForD.StanForD2010.V2p1;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ControlStemSettingsType : V2p1.IControlStemSettingsType, IControlStemSettingsType, IHasSpeciesGroupUserID, V2p1.IHasSpeciesGroupUserID, System.ComponentModel.INotifyPropertyChanged
    {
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

        IRandomFrequencyCategoryType IControlStemSettingsType.RandomFrequencyCategory { get => Transform.To(RandomFrequencyCategory); set => RandomFrequencyCategory = Transform.To(value); }

        IProcessingCategoryType IControlStemSettingsType.ProcessingCategory { get => Transform.To(ProcessingCategory); set => ProcessingCategory = Transform.To(value); }

        V2p1.IUserIDType V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0, DataType="nonNegativeInteger")]
        public string RandomFrequency {
            get {
                return this.randomFrequencyField;
            }
            set {
                this.randomFrequencyField = value;
                this.RaisePropertyChanged("RandomFrequency");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2, DataType="nonNegativeInteger")]
        public string RandomMINDBH {
            get {
                return this.randomMINDBHField;
            }
            set {
                this.randomMINDBHField = value;
                this.RaisePropertyChanged("RandomMINDBH");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3, DataType="nonNegativeInteger")]
        public string RandomMINLength {
            get {
                return this.randomMINLengthField;
            }
            set {
                this.randomMINLengthField = value;
                this.RaisePropertyChanged("RandomMINLength");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4, DataType="nonNegativeInteger")]
        public string RandomLogNotification {
            get {
                return this.randomLogNotificationField;
            }
            set {
                this.randomLogNotificationField = value;
                this.RaisePropertyChanged("RandomLogNotification");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5, DataType="time")]
        public System.DateTime RandomStartTime {
            get {
                return this.randomStartTimeField;
            }
            set {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged("RandomStartTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6, DataType="time")]
        public System.DateTime RandomEndTime {
            get {
                return this.randomEndTimeField;
            }
            set {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged("RandomEndTime");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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

        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
