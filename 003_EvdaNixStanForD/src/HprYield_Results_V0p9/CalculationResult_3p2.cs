#pragma warning disable 1591

namespace EvdaNix.StanForD.HprYield_Results_V0p9 {
    using System.Xml.Serialization;
    using EvdaNix.Schema.StanForD.HprYieldResults.V0p9;
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.Xml.Serialization.XmlRootAttribute("hprYield", Namespace="urn:skogforsk:stanford2010", IsNullable=false)]
    public class hprYieldCalcType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private MessageHeaderType hprYieldHeaderField;
        
        private hprYieldCalcTypeBatchDefinition batchDefinitionField;
        
        private StemYieldCalcType[] stemsField;
        
        private hprYieldResultsType totalResultsField;
        
        private SubObjectDefinitionYieldCalcType[] calculationAreaResultsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public MessageHeaderType hprYieldHeader {
            get {
                return this.hprYieldHeaderField;
            }
            set {
                this.hprYieldHeaderField = value;
                this.RaisePropertyChanged("hprYieldHeader");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public hprYieldCalcTypeBatchDefinition BatchDefinition {
            get {
                return this.batchDefinitionField;
            }
            set {
                this.batchDefinitionField = value;
                this.RaisePropertyChanged("BatchDefinition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Stem", IsNullable=false)]
        public StemYieldCalcType[] Stems {
            get {
                return this.stemsField;
            }
            set {
                this.stemsField = value;
                this.RaisePropertyChanged("Stems");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public hprYieldResultsType TotalResults {
            get {
                return this.totalResultsField;
            }
            set {
                this.totalResultsField = value;
                this.RaisePropertyChanged("TotalResults");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CalculationAreaResults", Order=4)]
        public SubObjectDefinitionYieldCalcType[] CalculationAreaResults {
            get {
                return this.calculationAreaResultsField;
            }
            set {
                this.calculationAreaResultsField = value;
                this.RaisePropertyChanged("CalculationAreaResults");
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
    public class MessageHeaderType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.DateTime creationDateField;
        
        private string applicationVersionCreatedField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public System.DateTime CreationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
                this.RaisePropertyChanged("CreationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SubObjectDefinitionYieldCalcType))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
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
}

#pragma warning restore 1591
