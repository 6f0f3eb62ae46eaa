#pragma warning disable 1591

namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p10 {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class MessageHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime creationDateField;
        
        private string applicationVersionCreatedField;

        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }

        public string ApplicationVersionCreated {
            get {
                return this.applicationVersionCreatedField;
            }
            set {
                this.applicationVersionCreatedField = value;
                this.RaisePropertyChanged("ApplicationVersionCreated");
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionYieldCalcType))]
    public partial class SubObjectDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class SubObjectDefinitionYieldCalcType : SubObjectDefinitionType {
        
        private string calculationAreaKeyField;

        private hprYieldResultsType calculationAreaResultsField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string CalculationAreaKey {
            get {
                return this.calculationAreaKeyField;
            }
            set {
                this.calculationAreaKeyField = value;
                this.RaisePropertyChanged("CalculationAreaKey");
            }
        }

        public hprYieldResultsType CalculationAreaResults {
            get {
                return this.calculationAreaResultsField;
            }
            set {
                this.calculationAreaResultsField = value;
                this.RaisePropertyChanged("CalculationAreaResults");
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private CoordinatesType coordinateField;
        
        private double areaField;

        private bool areaFieldSpecified;
        
        private int noOfStemsWithoutCoordinatesField;

        private bool noOfStemsWithoutCoordinatesFieldSpecified;
        
        private string dominantSpeciesField;
        
        private string dominantHeightField;
        
        private double temperatureSumField;

        private bool temperatureSumFieldSpecified;
        
        private string calculatedLoggingFormField;
        
        private hprYieldResultsSpeciesGroupClassType[] speciesGroupClassResultField;

        public CoordinatesType Coordinate {
            get {
                return this.coordinateField;
            }
            set {
                this.coordinateField = value;
                this.RaisePropertyChanged("Coordinate");
            }
        }

        public double Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("Area");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaSpecified {
            get {
                return this.areaFieldSpecified;
            }
            set {
                this.areaFieldSpecified = value;
                this.RaisePropertyChanged("AreaSpecified");
            }
        }

        public int NoOfStemsWithoutCoordinates {
            get {
                return this.noOfStemsWithoutCoordinatesField;
            }
            set {
                this.noOfStemsWithoutCoordinatesField = value;
                this.RaisePropertyChanged("NoOfStemsWithoutCoordinates");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoOfStemsWithoutCoordinatesSpecified {
            get {
                return this.noOfStemsWithoutCoordinatesFieldSpecified;
            }
            set {
                this.noOfStemsWithoutCoordinatesFieldSpecified = value;
                this.RaisePropertyChanged("NoOfStemsWithoutCoordinatesSpecified");
            }
        }

        public string DominantSpecies {
            get {
                return this.dominantSpeciesField;
            }
            set {
                this.dominantSpeciesField = value;
                this.RaisePropertyChanged("DominantSpecies");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DominantHeight {
            get {
                return this.dominantHeightField;
            }
            set {
                this.dominantHeightField = value;
                this.RaisePropertyChanged("DominantHeight");
            }
        }

        public double TemperatureSum {
            get {
                return this.temperatureSumField;
            }
            set {
                this.temperatureSumField = value;
                this.RaisePropertyChanged("TemperatureSum");
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TemperatureSumSpecified {
            get {
                return this.temperatureSumFieldSpecified;
            }
            set {
                this.temperatureSumFieldSpecified = value;
                this.RaisePropertyChanged("TemperatureSumSpecified");
            }
        }
        
        public string CalculatedLoggingForm {
            get {
                return this.calculatedLoggingFormField;
            }
            set {
                this.calculatedLoggingFormField = value;
                this.RaisePropertyChanged("CalculatedLoggingForm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupClassResult")]
        public hprYieldResultsSpeciesGroupClassType[] SpeciesGroupClassResult {
            get {
                return this.speciesGroupClassResultField;
            }
            set {
                this.speciesGroupClassResultField = value;
                this.RaisePropertyChanged("SpeciesGroupClassResult");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class CoordinatesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string altitudeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
                this.RaisePropertyChanged("Altitude");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsSpeciesGroupClassType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string speciesGroupClassIDField;
        
        private string noOfFelledStemsField;
        
        private string noOfProcessedStemsField;
        
        private double meanStemVolumeSubField;
        
        private double volumeSubField;
        
        private double volumeSobField;
        
        private double volumeSkField;
        
        private double basalAreaField;
        
        private double height_wField;

        private bool height_wFieldSpecified;
        
        private double dBH_wField;
        
        private double formQuotient_wField;

        private bool formQuotient_wFieldSpecified;
        
        private string h15Field;
        
        private string h25Field;
        
        private hprYieldResultsDBHClassType[] dBHDistributionField;
        
        public string SpeciesGroupClassID {
            get {
                return this.speciesGroupClassIDField;
            }
            set {
                this.speciesGroupClassIDField = value;
                this.RaisePropertyChanged("SpeciesGroupClassID");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfFelledStems {
            get {
                return this.noOfFelledStemsField;
            }
            set {
                this.noOfFelledStemsField = value;
                this.RaisePropertyChanged("NoOfFelledStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfProcessedStems {
            get {
                return this.noOfProcessedStemsField;
            }
            set {
                this.noOfProcessedStemsField = value;
                this.RaisePropertyChanged("NoOfProcessedStems");
            }
        }
        
        public double MeanStemVolumeSub {
            get {
                return this.meanStemVolumeSubField;
            }
            set {
                this.meanStemVolumeSubField = value;
                this.RaisePropertyChanged("MeanStemVolumeSub");
            }
        }
        
        public double VolumeSub {
            get {
                return this.volumeSubField;
            }
            set {
                this.volumeSubField = value;
                this.RaisePropertyChanged("VolumeSub");
            }
        }
        
        public double VolumeSob {
            get {
                return this.volumeSobField;
            }
            set {
                this.volumeSobField = value;
                this.RaisePropertyChanged("VolumeSob");
            }
        }
        
        public double VolumeSk {
            get {
                return this.volumeSkField;
            }
            set {
                this.volumeSkField = value;
                this.RaisePropertyChanged("VolumeSk");
            }
        }
        
        public double BasalArea {
            get {
                return this.basalAreaField;
            }
            set {
                this.basalAreaField = value;
                this.RaisePropertyChanged("BasalArea");
            }
        }

        public double Height_w {
            get {
                return this.height_wField;
            }
            set {
                this.height_wField = value;
                this.RaisePropertyChanged("Height_w");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Height_wSpecified {
            get {
                return this.height_wFieldSpecified;
            }
            set {
                this.height_wFieldSpecified = value;
                this.RaisePropertyChanged("Height_wSpecified");
            }
        }
        
        public double DBH_w {
            get {
                return this.dBH_wField;
            }
            set {
                this.dBH_wField = value;
                this.RaisePropertyChanged("DBH_w");
            }
        }
        
        public double FormQuotient_w {
            get {
                return this.formQuotient_wField;
            }
            set {
                this.formQuotient_wField = value;
                this.RaisePropertyChanged("FormQuotient_w");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormQuotient_wSpecified {
            get {
                return this.formQuotient_wFieldSpecified;
            }
            set {
                this.formQuotient_wFieldSpecified = value;
                this.RaisePropertyChanged("FormQuotient_wSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string H15 {
            get {
                return this.h15Field;
            }
            set {
                this.h15Field = value;
                this.RaisePropertyChanged("H15");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string H25 {
            get {
                return this.h25Field;
            }
            set {
                this.h25Field = value;
                this.RaisePropertyChanged("H25");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DBHDistribution")]
        public hprYieldResultsDBHClassType[] DBHDistribution {
            get {
                return this.dBHDistributionField;
            }
            set {
                this.dBHDistributionField = value;
                this.RaisePropertyChanged("DBHDistribution");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsDBHClassType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfStemsField;
        
        private double height_wField;

        private bool height_wFieldSpecified;
        
        private double formQuotient_wField;

        private bool formQuotient_wFieldSpecified;
        
        private hprYieldResultsDBHClassTypeStemsCompleteTop stemsCompleteTopField;
        
        private hprYieldResultsDBHClassTypeStemsWithoutTop stemsWithoutTopField;
        
        private hprYieldResultsDBHClassTypeStemDefectLogs stemDefectLogsField;
        
        private hprYieldResultsDBHClassTypeManuallyCutSawLogs manuallyCutSawLogsField;
        
        private hprYieldResultsProductClassesType[] productClassResultField;
        
        private string dBHClassLowerLimitField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }
        
        public double Height_w {
            get {
                return this.height_wField;
            }
            set {
                this.height_wField = value;
                this.RaisePropertyChanged("Height_w");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Height_wSpecified {
            get {
                return this.height_wFieldSpecified;
            }
            set {
                this.height_wFieldSpecified = value;
                this.RaisePropertyChanged("Height_wSpecified");
            }
        }
        
        public double FormQuotient_w {
            get {
                return this.formQuotient_wField;
            }
            set {
                this.formQuotient_wField = value;
                this.RaisePropertyChanged("FormQuotient_w");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FormQuotient_wSpecified {
            get {
                return this.formQuotient_wFieldSpecified;
            }
            set {
                this.formQuotient_wFieldSpecified = value;
                this.RaisePropertyChanged("FormQuotient_wSpecified");
            }
        }
        
        public hprYieldResultsDBHClassTypeStemsCompleteTop StemsCompleteTop {
            get {
                return this.stemsCompleteTopField;
            }
            set {
                this.stemsCompleteTopField = value;
                this.RaisePropertyChanged("StemsCompleteTop");
            }
        }
        
        public hprYieldResultsDBHClassTypeStemsWithoutTop StemsWithoutTop {
            get {
                return this.stemsWithoutTopField;
            }
            set {
                this.stemsWithoutTopField = value;
                this.RaisePropertyChanged("StemsWithoutTop");
            }
        }
        
        public hprYieldResultsDBHClassTypeStemDefectLogs StemDefectLogs {
            get {
                return this.stemDefectLogsField;
            }
            set {
                this.stemDefectLogsField = value;
                this.RaisePropertyChanged("StemDefectLogs");
            }
        }
        
        public hprYieldResultsDBHClassTypeManuallyCutSawLogs ManuallyCutSawLogs {
            get {
                return this.manuallyCutSawLogsField;
            }
            set {
                this.manuallyCutSawLogsField = value;
                this.RaisePropertyChanged("ManuallyCutSawLogs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ProductClassResult")]
        public hprYieldResultsProductClassesType[] ProductClassResult {
            get {
                return this.productClassResultField;
            }
            set {
                this.productClassResultField = value;
                this.RaisePropertyChanged("ProductClassResult");
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string DBHClassLowerLimit {
            get {
                return this.dBHClassLowerLimitField;
            }
            set {
                this.dBHClassLowerLimitField = value;
                this.RaisePropertyChanged("DBHClassLowerLimit");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsDBHClassTypeStemsCompleteTop : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfStemsField;
        
        private string mINStemTopDiamUbField;
        
        private string meanStemTopDiamUbField;
        
        private string mINStemTopDiamObField;
        
        private string meanStemTopDiamObField;
        
        private string dBHField;
        
        private double volumeSkField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamUb {
            get {
                return this.mINStemTopDiamUbField;
            }
            set {
                this.mINStemTopDiamUbField = value;
                this.RaisePropertyChanged("MINStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamUb {
            get {
                return this.meanStemTopDiamUbField;
            }
            set {
                this.meanStemTopDiamUbField = value;
                this.RaisePropertyChanged("MeanStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamOb {
            get {
                return this.mINStemTopDiamObField;
            }
            set {
                this.mINStemTopDiamObField = value;
                this.RaisePropertyChanged("MINStemTopDiamOb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamOb {
            get {
                return this.meanStemTopDiamObField;
            }
            set {
                this.meanStemTopDiamObField = value;
                this.RaisePropertyChanged("MeanStemTopDiamOb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }

        public double VolumeSk {
            get {
                return this.volumeSkField;
            }
            set {
                this.volumeSkField = value;
                this.RaisePropertyChanged("VolumeSk");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsDBHClassTypeStemsWithoutTop : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfStemsField;
        
        private string mINStemTopDiamUbField;
        
        private string meanStemTopDiamUbField;
        
        private string mINStemTopDiamObField;
        
        private string meanStemTopDiamObField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamUb {
            get {
                return this.mINStemTopDiamUbField;
            }
            set {
                this.mINStemTopDiamUbField = value;
                this.RaisePropertyChanged("MINStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamUb {
            get {
                return this.meanStemTopDiamUbField;
            }
            set {
                this.meanStemTopDiamUbField = value;
                this.RaisePropertyChanged("MeanStemTopDiamUb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MINStemTopDiamOb {
            get {
                return this.mINStemTopDiamObField;
            }
            set {
                this.mINStemTopDiamObField = value;
                this.RaisePropertyChanged("MINStemTopDiamOb");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MeanStemTopDiamOb {
            get {
                return this.meanStemTopDiamObField;
            }
            set {
                this.meanStemTopDiamObField = value;
                this.RaisePropertyChanged("MeanStemTopDiamOb");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsDBHClassTypeStemDefectLogs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfButtLogsStemDefectField;
        
        private string nofOfTopLogsStemDefectField;
        
        private string noOfOtherLogsStemDefectField;
        
        private double volumeOfButtLogsStemDefectField;
        
        private double volumeOfTopLogsStemDefectField;
        
        private double volumeOfOtherLogsStemDefectField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfButtLogsStemDefect {
            get {
                return this.noOfButtLogsStemDefectField;
            }
            set {
                this.noOfButtLogsStemDefectField = value;
                this.RaisePropertyChanged("NoOfButtLogsStemDefect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NofOfTopLogsStemDefect {
            get {
                return this.nofOfTopLogsStemDefectField;
            }
            set {
                this.nofOfTopLogsStemDefectField = value;
                this.RaisePropertyChanged("NofOfTopLogsStemDefect");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfOtherLogsStemDefect {
            get {
                return this.noOfOtherLogsStemDefectField;
            }
            set {
                this.noOfOtherLogsStemDefectField = value;
                this.RaisePropertyChanged("NoOfOtherLogsStemDefect");
            }
        }
        
        public double VolumeOfButtLogsStemDefect {
            get {
                return this.volumeOfButtLogsStemDefectField;
            }
            set {
                this.volumeOfButtLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfButtLogsStemDefect");
            }
        }
        
        public double VolumeOfTopLogsStemDefect {
            get {
                return this.volumeOfTopLogsStemDefectField;
            }
            set {
                this.volumeOfTopLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfTopLogsStemDefect");
            }
        }
        
        public double VolumeOfOtherLogsStemDefect {
            get {
                return this.volumeOfOtherLogsStemDefectField;
            }
            set {
                this.volumeOfOtherLogsStemDefectField = value;
                this.RaisePropertyChanged("VolumeOfOtherLogsStemDefect");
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public partial class hprYieldResultsDBHClassTypeManuallyCutSawLogs : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfButtLogsManualCutField;
        
        private string nofOfTopLogsManualCutField;
        
        private string noOfOtherLogsManualCutField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfButtLogsManualCut {
            get {
                return this.noOfButtLogsManualCutField;
            }
            set {
                this.noOfButtLogsManualCutField = value;
                this.RaisePropertyChanged("NoOfButtLogsManualCut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NofOfTopLogsManualCut {
            get {
                return this.nofOfTopLogsManualCutField;
            }
            set {
                this.nofOfTopLogsManualCutField = value;
                this.RaisePropertyChanged("NofOfTopLogsManualCut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string NoOfOtherLogsManualCut {
            get {
                return this.noOfOtherLogsManualCutField;
            }
            set {
                this.noOfOtherLogsManualCutField = value;
                this.RaisePropertyChanged("NoOfOtherLogsManualCut");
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
    }
}

#pragma warning restore 1591
