namespace EvdaNix.Schema.StanForD.HprYieldResults.V0p9 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsProductClassesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string productClassIDField;
        
        private hprYieldResultsProductClassesTypeProductClassCategory productClassCategoryField;
        
        private double noOfLogsField;
        
        private double logVolumeSubField;
        
        private double logVolumeSobField;
        
        private string mINLastLogTopDiamUbField;
        
        private string meanLastLogTopDiamUbField;
        
        private string mINLastLogTopDiamObField;
        
        private string meanLastLogTopDiamObField;
        
        private string mAXFirstLogTopDiamUbField;
        
        private string meanFirstLogTopDiamUbField;
        
        private decimal meanTopDiameterUbField;
        
        private bool meanTopDiameterUbFieldSpecified;
        
        private decimal meanTopDiameterObField;
        
        private bool meanTopDiameterObFieldSpecified;
        
        private decimal meanPhysicalLengthField;
        
        private bool meanPhysicalLengthFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ProductClassID {
            get {
                return this.productClassIDField;
            }
            set {
                this.productClassIDField = value;
                this.RaisePropertyChanged("ProductClassID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public hprYieldResultsProductClassesTypeProductClassCategory ProductClassCategory {
            get {
                return this.productClassCategoryField;
            }
            set {
                this.productClassCategoryField = value;
                this.RaisePropertyChanged("ProductClassCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double NoOfLogs {
            get {
                return this.noOfLogsField;
            }
            set {
                this.noOfLogsField = value;
                this.RaisePropertyChanged("NoOfLogs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double LogVolumeSub {
            get {
                return this.logVolumeSubField;
            }
            set {
                this.logVolumeSubField = value;
                this.RaisePropertyChanged("LogVolumeSub");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double LogVolumeSob {
            get {
                return this.logVolumeSobField;
            }
            set {
                this.logVolumeSobField = value;
                this.RaisePropertyChanged("LogVolumeSob");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=5)]
        public string MINLastLogTopDiamUb {
            get {
                return this.mINLastLogTopDiamUbField;
            }
            set {
                this.mINLastLogTopDiamUbField = value;
                this.RaisePropertyChanged("MINLastLogTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=6)]
        public string MeanLastLogTopDiamUb {
            get {
                return this.meanLastLogTopDiamUbField;
            }
            set {
                this.meanLastLogTopDiamUbField = value;
                this.RaisePropertyChanged("MeanLastLogTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=7)]
        public string MINLastLogTopDiamOb {
            get {
                return this.mINLastLogTopDiamObField;
            }
            set {
                this.mINLastLogTopDiamObField = value;
                this.RaisePropertyChanged("MINLastLogTopDiamOb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=8)]
        public string MeanLastLogTopDiamOb {
            get {
                return this.meanLastLogTopDiamObField;
            }
            set {
                this.meanLastLogTopDiamObField = value;
                this.RaisePropertyChanged("MeanLastLogTopDiamOb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=9)]
        public string MAXFirstLogTopDiamUb {
            get {
                return this.mAXFirstLogTopDiamUbField;
            }
            set {
                this.mAXFirstLogTopDiamUbField = value;
                this.RaisePropertyChanged("MAXFirstLogTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=10)]
        public string MeanFirstLogTopDiamUb {
            get {
                return this.meanFirstLogTopDiamUbField;
            }
            set {
                this.meanFirstLogTopDiamUbField = value;
                this.RaisePropertyChanged("MeanFirstLogTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public decimal MeanTopDiameterUb {
            get {
                return this.meanTopDiameterUbField;
            }
            set {
                this.meanTopDiameterUbField = value;
                this.RaisePropertyChanged("MeanTopDiameterUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanTopDiameterUbSpecified {
            get {
                return this.meanTopDiameterUbFieldSpecified;
            }
            set {
                this.meanTopDiameterUbFieldSpecified = value;
                this.RaisePropertyChanged("MeanTopDiameterUbSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public decimal MeanTopDiameterOb {
            get {
                return this.meanTopDiameterObField;
            }
            set {
                this.meanTopDiameterObField = value;
                this.RaisePropertyChanged("MeanTopDiameterOb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanTopDiameterObSpecified {
            get {
                return this.meanTopDiameterObFieldSpecified;
            }
            set {
                this.meanTopDiameterObFieldSpecified = value;
                this.RaisePropertyChanged("MeanTopDiameterObSpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public decimal MeanPhysicalLength {
            get {
                return this.meanPhysicalLengthField;
            }
            set {
                this.meanPhysicalLengthField = value;
                this.RaisePropertyChanged("MeanPhysicalLength");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MeanPhysicalLengthSpecified {
            get {
                return this.meanPhysicalLengthFieldSpecified;
            }
            set {
                this.meanPhysicalLengthFieldSpecified = value;
                this.RaisePropertyChanged("MeanPhysicalLengthSpecified");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class StemTypeDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string stemTypeCodeField;
        
        private string stemTypeNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string StemTypeCode {
            get {
                return this.stemTypeCodeField;
            }
            set {
                this.stemTypeCodeField = value;
                this.RaisePropertyChanged("StemTypeCode");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string StemTypeName {
            get {
                return this.stemTypeNameField;
            }
            set {
                this.stemTypeNameField = value;
                this.RaisePropertyChanged("StemTypeName");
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionYieldCalcType))]
    public class SubObjectDefinitionType : object, System.ComponentModel.INotifyPropertyChanged {

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class SubObjectDefinitionYieldCalcType : SubObjectDefinitionType {
        
        private string calculationAreaKeyField;
        
        private hprYieldResultsType calculationAreaResultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string CalculationAreaKey {
            get {
                return this.calculationAreaKeyField;
            }
            set {
                this.calculationAreaKeyField = value;
                this.RaisePropertyChanged("CalculationAreaKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public CoordinatesType Coordinate {
            get {
                return this.coordinateField;
            }
            set {
                this.coordinateField = value;
                this.RaisePropertyChanged("Coordinate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Area {
            get {
                return this.areaField;
            }
            set {
                this.areaField = value;
                this.RaisePropertyChanged("Area");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int NoOfStemsWithoutCoordinates {
            get {
                return this.noOfStemsWithoutCoordinatesField;
            }
            set {
                this.noOfStemsWithoutCoordinatesField = value;
                this.RaisePropertyChanged("NoOfStemsWithoutCoordinates");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string DominantSpecies {
            get {
                return this.dominantSpeciesField;
            }
            set {
                this.dominantSpeciesField = value;
                this.RaisePropertyChanged("DominantSpecies");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string DominantHeight {
            get {
                return this.dominantHeightField;
            }
            set {
                this.dominantHeightField = value;
                this.RaisePropertyChanged("DominantHeight");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double TemperatureSum {
            get {
                return this.temperatureSumField;
            }
            set {
                this.temperatureSumField = value;
                this.RaisePropertyChanged("TemperatureSum");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string CalculatedLoggingForm {
            get {
                return this.calculatedLoggingFormField;
            }
            set {
                this.calculatedLoggingFormField = value;
                this.RaisePropertyChanged("CalculatedLoggingForm");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SpeciesGroupClassResult", Order=7)]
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CoordinatesType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string latitudeField;
        
        private string longitudeField;
        
        private string altitudeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=0)]
        public string Latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
                this.RaisePropertyChanged("Latitude");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=1)]
        public string Longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
                this.RaisePropertyChanged("Longitude");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=2)]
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsSpeciesGroupClassType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SpeciesGroupClassID {
            get {
                return this.speciesGroupClassIDField;
            }
            set {
                this.speciesGroupClassIDField = value;
                this.RaisePropertyChanged("SpeciesGroupClassID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string NoOfFelledStems {
            get {
                return this.noOfFelledStemsField;
            }
            set {
                this.noOfFelledStemsField = value;
                this.RaisePropertyChanged("NoOfFelledStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string NoOfProcessedStems {
            get {
                return this.noOfProcessedStemsField;
            }
            set {
                this.noOfProcessedStemsField = value;
                this.RaisePropertyChanged("NoOfProcessedStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double MeanStemVolumeSub {
            get {
                return this.meanStemVolumeSubField;
            }
            set {
                this.meanStemVolumeSubField = value;
                this.RaisePropertyChanged("MeanStemVolumeSub");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double VolumeSub {
            get {
                return this.volumeSubField;
            }
            set {
                this.volumeSubField = value;
                this.RaisePropertyChanged("VolumeSub");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double VolumeSob {
            get {
                return this.volumeSobField;
            }
            set {
                this.volumeSobField = value;
                this.RaisePropertyChanged("VolumeSob");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double VolumeSk {
            get {
                return this.volumeSkField;
            }
            set {
                this.volumeSkField = value;
                this.RaisePropertyChanged("VolumeSk");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public double BasalArea {
            get {
                return this.basalAreaField;
            }
            set {
                this.basalAreaField = value;
                this.RaisePropertyChanged("BasalArea");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double Height_w {
            get {
                return this.height_wField;
            }
            set {
                this.height_wField = value;
                this.RaisePropertyChanged("Height_w");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double DBH_w {
            get {
                return this.dBH_wField;
            }
            set {
                this.dBH_wField = value;
                this.RaisePropertyChanged("DBH_w");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double FormQuotient_w {
            get {
                return this.formQuotient_wField;
            }
            set {
                this.formQuotient_wField = value;
                this.RaisePropertyChanged("FormQuotient_w");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=11)]
        public string H15 {
            get {
                return this.h15Field;
            }
            set {
                this.h15Field = value;
                this.RaisePropertyChanged("H15");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=12)]
        public string H25 {
            get {
                return this.h25Field;
            }
            set {
                this.h25Field = value;
                this.RaisePropertyChanged("H25");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DBHDistribution", Order=13)]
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsDBHClassType : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Height_w {
            get {
                return this.height_wField;
            }
            set {
                this.height_wField = value;
                this.RaisePropertyChanged("Height_w");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public double FormQuotient_w {
            get {
                return this.formQuotient_wField;
            }
            set {
                this.formQuotient_wField = value;
                this.RaisePropertyChanged("FormQuotient_w");
            }
        }

        /// <remarks/>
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

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public hprYieldResultsDBHClassTypeStemsCompleteTop StemsCompleteTop {
            get {
                return this.stemsCompleteTopField;
            }
            set {
                this.stemsCompleteTopField = value;
                this.RaisePropertyChanged("StemsCompleteTop");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public hprYieldResultsDBHClassTypeStemsWithoutTop StemsWithoutTop {
            get {
                return this.stemsWithoutTopField;
            }
            set {
                this.stemsWithoutTopField = value;
                this.RaisePropertyChanged("StemsWithoutTop");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public hprYieldResultsDBHClassTypeStemDefectLogs StemDefectLogs {
            get {
                return this.stemDefectLogsField;
            }
            set {
                this.stemDefectLogsField = value;
                this.RaisePropertyChanged("StemDefectLogs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public hprYieldResultsDBHClassTypeManuallyCutSawLogs ManuallyCutSawLogs {
            get {
                return this.manuallyCutSawLogsField;
            }
            set {
                this.manuallyCutSawLogsField = value;
                this.RaisePropertyChanged("ManuallyCutSawLogs");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ProductClassResult", Order=7)]
        public hprYieldResultsProductClassesType[] ProductClassResult {
            get {
                return this.productClassResultField;
            }
            set {
                this.productClassResultField = value;
                this.RaisePropertyChanged("ProductClassResult");
            }
        }

        /// <remarks/>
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

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="urn:skogforsk:stanford2010")]
    public class hprYieldResultsDBHClassTypeStemsCompleteTop : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string noOfStemsField;
        
        private string mINStemTopDiamUbField;
        
        private string meanStemTopDiamUbField;
        
        private string mINStemTopDiamObField;
        
        private string meanStemTopDiamObField;
        
        private object dBHField;
        
        private object volumeSkField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=0)]
        public string NoOfStems {
            get {
                return this.noOfStemsField;
            }
            set {
                this.noOfStemsField = value;
                this.RaisePropertyChanged("NoOfStems");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MINStemTopDiamUb {
            get {
                return this.mINStemTopDiamUbField;
            }
            set {
                this.mINStemTopDiamUbField = value;
                this.RaisePropertyChanged("MINStemTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=2)]
        public string MeanStemTopDiamUb {
            get {
                return this.meanStemTopDiamUbField;
            }
            set {
                this.meanStemTopDiamUbField = value;
                this.RaisePropertyChanged("MeanStemTopDiamUb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=3)]
        public string MINStemTopDiamOb {
            get {
                return this.mINStemTopDiamObField;
            }
            set {
                this.mINStemTopDiamObField = value;
                this.RaisePropertyChanged("MINStemTopDiamOb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=4)]
        public string MeanStemTopDiamOb {
            get {
                return this.meanStemTopDiamObField;
            }
            set {
                this.meanStemTopDiamObField = value;
                this.RaisePropertyChanged("MeanStemTopDiamOb");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public object DBH {
            get {
                return this.dBHField;
            }
            set {
                this.dBHField = value;
                this.RaisePropertyChanged("DBH");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public object VolumeSk {
            get {
                return this.volumeSkField;
            }
            set {
                this.volumeSkField = value;
                this.RaisePropertyChanged("VolumeSk");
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
