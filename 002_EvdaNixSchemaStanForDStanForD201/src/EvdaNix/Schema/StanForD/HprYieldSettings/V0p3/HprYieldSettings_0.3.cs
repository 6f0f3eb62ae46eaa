namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p3 {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsLoggingForm : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string minTemperatureSumField;
        
        private string maxTemperatureSumField;
        
        private double minMeanStemVolumeSubField;
        
        private bool minMeanStemVolumeSubFieldSpecified;
        
        private double maxMeanStemVolumeSubField;
        
        private bool maxMeanStemVolumeSubFieldSpecified;
        
        private double minVolumeSubPerHectareField;
        
        private bool minVolumeSubPerHectareFieldSpecified;
        
        private double maxVolumeSubPerHectareField;
        
        private bool maxVolumeSubPerHectareFieldSpecified;
        
        private double minBasalAreaField;
        
        private bool minBasalAreaFieldSpecified;
        
        private double maxBasalAreaField;
        
        private bool maxBasalAreaFieldSpecified;
        
        private string minDominantHeightField;
        
        private string maxDominantHeightField;
        
        private double thinningQuotientField;
        
        private bool thinningQuotientFieldSpecified;
        
        private string loggingFormIDField;
        
        private string forestandCodeField;
        
        private bool thinningPrognosisField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinTemperatureSum {
            get {
                return this.minTemperatureSumField;
            }
            set {
                this.minTemperatureSumField = value;
                this.RaisePropertyChanged("MinTemperatureSum");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxTemperatureSum {
            get {
                return this.maxTemperatureSumField;
            }
            set {
                this.maxTemperatureSumField = value;
                this.RaisePropertyChanged("MaxTemperatureSum");
            }
        }
        
        public double MinMeanStemVolumeSub {
            get {
                return this.minMeanStemVolumeSubField;
            }
            set {
                this.minMeanStemVolumeSubField = value;
                this.RaisePropertyChanged("MinMeanStemVolumeSub");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMeanStemVolumeSubSpecified {
            get {
                return this.minMeanStemVolumeSubFieldSpecified;
            }
            set {
                this.minMeanStemVolumeSubFieldSpecified = value;
                this.RaisePropertyChanged("MinMeanStemVolumeSubSpecified");
            }
        }
        
        public double MaxMeanStemVolumeSub {
            get {
                return this.maxMeanStemVolumeSubField;
            }
            set {
                this.maxMeanStemVolumeSubField = value;
                this.RaisePropertyChanged("MaxMeanStemVolumeSub");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxMeanStemVolumeSubSpecified {
            get {
                return this.maxMeanStemVolumeSubFieldSpecified;
            }
            set {
                this.maxMeanStemVolumeSubFieldSpecified = value;
                this.RaisePropertyChanged("MaxMeanStemVolumeSubSpecified");
            }
        }
        
        public double MinVolumeSubPerHectare {
            get {
                return this.minVolumeSubPerHectareField;
            }
            set {
                this.minVolumeSubPerHectareField = value;
                this.RaisePropertyChanged("MinVolumeSubPerHectare");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinVolumeSubPerHectareSpecified {
            get {
                return this.minVolumeSubPerHectareFieldSpecified;
            }
            set {
                this.minVolumeSubPerHectareFieldSpecified = value;
                this.RaisePropertyChanged("MinVolumeSubPerHectareSpecified");
            }
        }
        
        public double MaxVolumeSubPerHectare {
            get {
                return this.maxVolumeSubPerHectareField;
            }
            set {
                this.maxVolumeSubPerHectareField = value;
                this.RaisePropertyChanged("MaxVolumeSubPerHectare");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxVolumeSubPerHectareSpecified {
            get {
                return this.maxVolumeSubPerHectareFieldSpecified;
            }
            set {
                this.maxVolumeSubPerHectareFieldSpecified = value;
                this.RaisePropertyChanged("MaxVolumeSubPerHectareSpecified");
            }
        }
        
        public double MinBasalArea {
            get {
                return this.minBasalAreaField;
            }
            set {
                this.minBasalAreaField = value;
                this.RaisePropertyChanged("MinBasalArea");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinBasalAreaSpecified {
            get {
                return this.minBasalAreaFieldSpecified;
            }
            set {
                this.minBasalAreaFieldSpecified = value;
                this.RaisePropertyChanged("MinBasalAreaSpecified");
            }
        }
        
        public double MaxBasalArea {
            get {
                return this.maxBasalAreaField;
            }
            set {
                this.maxBasalAreaField = value;
                this.RaisePropertyChanged("MaxBasalArea");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaxBasalAreaSpecified {
            get {
                return this.maxBasalAreaFieldSpecified;
            }
            set {
                this.maxBasalAreaFieldSpecified = value;
                this.RaisePropertyChanged("MaxBasalAreaSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MinDominantHeight {
            get {
                return this.minDominantHeightField;
            }
            set {
                this.minDominantHeightField = value;
                this.RaisePropertyChanged("MinDominantHeight");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string MaxDominantHeight {
            get {
                return this.maxDominantHeightField;
            }
            set {
                this.maxDominantHeightField = value;
                this.RaisePropertyChanged("MaxDominantHeight");
            }
        }
        
        public double ThinningQuotient {
            get {
                return this.thinningQuotientField;
            }
            set {
                this.thinningQuotientField = value;
                this.RaisePropertyChanged("ThinningQuotient");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ThinningQuotientSpecified {
            get {
                return this.thinningQuotientFieldSpecified;
            }
            set {
                this.thinningQuotientFieldSpecified = value;
                this.RaisePropertyChanged("ThinningQuotientSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LoggingFormID {
            get {
                return this.loggingFormIDField;
            }
            set {
                this.loggingFormIDField = value;
                this.RaisePropertyChanged("LoggingFormID");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ForestandCode {
            get {
                return this.forestandCodeField;
            }
            set {
                this.forestandCodeField = value;
                this.RaisePropertyChanged("ForestandCode");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ThinningPrognosis {
            get {
                return this.thinningPrognosisField;
            }
            set {
                this.thinningPrognosisField = value;
                this.RaisePropertyChanged("ThinningPrognosis");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    public class hprYieldSettingsThinning : object, System.ComponentModel.INotifyPropertyChanged {
        
        private double defaultThinningQuotientField;
        
        private double defaultStripRoadWidthField;

        public double DefaultThinningQuotient {
            get {
                return this.defaultThinningQuotientField;
            }
            set {
                this.defaultThinningQuotientField = value;
                this.RaisePropertyChanged("DefaultThinningQuotient");
            }
        }
        
        public double DefaultStripRoadWidth {
            get {
                return this.defaultStripRoadWidthField;
            }
            set {
                this.defaultStripRoadWidthField = value;
                this.RaisePropertyChanged("DefaultStripRoadWidth");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace EvdaNix.Schema.StanForD.HprYieldSettings.V0p3
{
    using System;
    using System.Collections.Generic;
    using System.IO;

    public class Serializer : BaseSerializer<hprYieldSettings>
    {
        internal override List<Stream> GetSchemaStreams()
        {
            return InternalHelper.GetSchemaStreams("V0p3");
        }
    }
}
