using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ControlStemSettingsType
        : IControlStemSettingsType
            , EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID
            , INotifyPropertyChanged
    {
        private string randomFrequencyField;

        private RandomFrequencyCategoryType randomFrequencyCategoryField;

        private string randomMINDBHField;

        private string randomMINLengthField;

        private string randomLogNotificationField;

        private DateTime randomStartTimeField;

        private DateTime randomEndTimeField;

        private DateTime randomSettingDateTimeField;

        private UserIDType speciesGroupUserIDField;

        private ProcessingCategoryType processingCategoryField;

        [XmlElement(DataType = "nonNegativeInteger", Order = 0)]
        public string RandomFrequency
        {
            get
            {
                return this.randomFrequencyField;
            }
            set
            {
                this.randomFrequencyField = value;
                this.RaisePropertyChanged(propertyName: "RandomFrequency");
            }
        }

        [XmlElement(Order = 1)]
        public RandomFrequencyCategoryType RandomFrequencyCategory
        {
            get
            {
                return this.randomFrequencyCategoryField;
            }
            set
            {
                this.randomFrequencyCategoryField = value;
                this.RaisePropertyChanged(propertyName: "RandomFrequencyCategory");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 2)]
        public string RandomMINDBH
        {
            get
            {
                return this.randomMINDBHField;
            }
            set
            {
                this.randomMINDBHField = value;
                this.RaisePropertyChanged(propertyName: "RandomMINDBH");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 3)]
        public string RandomMINLength
        {
            get
            {
                return this.randomMINLengthField;
            }
            set
            {
                this.randomMINLengthField = value;
                this.RaisePropertyChanged(propertyName: "RandomMINLength");
            }
        }

        [XmlElement(DataType = "nonNegativeInteger", Order = 4)]
        public string RandomLogNotification
        {
            get
            {
                return this.randomLogNotificationField;
            }
            set
            {
                this.randomLogNotificationField = value;
                this.RaisePropertyChanged(propertyName: "RandomLogNotification");
            }
        }

        [XmlElement(DataType = "time", Order = 5)]
        public DateTime RandomStartTime
        {
            get
            {
                return this.randomStartTimeField;
            }
            set
            {
                this.randomStartTimeField = value;
                this.RaisePropertyChanged(propertyName: "RandomStartTime");
            }
        }

        [XmlElement(DataType = "time", Order = 6)]
        public DateTime RandomEndTime
        {
            get
            {
                return this.randomEndTimeField;
            }
            set
            {
                this.randomEndTimeField = value;
                this.RaisePropertyChanged(propertyName: "RandomEndTime");
            }
        }

        [XmlElement(Order = 7)]
        public DateTime RandomSettingDateTime
        {
            get
            {
                return this.randomSettingDateTimeField;
            }
            set
            {
                this.randomSettingDateTimeField = value;
                this.RaisePropertyChanged(propertyName: "RandomSettingDateTime");
            }
        }

        [XmlElement(Order = 8)]
        public UserIDType SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged(propertyName: "SpeciesGroupUserID");
            }
        }

        [XmlElement(Order = 9)]
        public ProcessingCategoryType ProcessingCategory
        {
            get
            {
                return this.processingCategoryField;
            }
            set
            {
                this.processingCategoryField = value;
                this.RaisePropertyChanged(propertyName: "ProcessingCategory");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IRandomFrequencyCategoryType IControlStemSettingsType.RandomFrequencyCategory
        {
            get => Transform.To(this.RandomFrequencyCategory);
            set => this.RandomFrequencyCategory = Transform.To(value);
        }

        IProcessingCategoryType IControlStemSettingsType.ProcessingCategory
        {
            get => Transform.To(this.ProcessingCategory);
            set => this.ProcessingCategory = Transform.To(value);
        }

        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => this.SpeciesGroupUserID;
            set => this.SpeciesGroupUserID = value as UserIDType;
        }
        #endregion
    }
}
