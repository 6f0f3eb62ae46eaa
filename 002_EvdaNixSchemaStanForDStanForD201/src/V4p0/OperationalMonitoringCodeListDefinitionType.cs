namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class OperationalMonitoringCodeListDefinitionType : CommonCodeListDefinitionType {
        
        private OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode[] otherWorkCategoryCodeField;
        
        private DownTimeType downTimeField;
        
        private OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode[] individualUnutilizedTimeCategoryCodeField;
        
        private OperationalMonitoringCodeListDefinitionTypeOperatorWorkTimeCategoryCode[] operatorWorkTimeCategoryCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherWorkCategoryCode", Order=0)]
        public OperationalMonitoringCodeListDefinitionTypeOtherWorkCategoryCode[] OtherWorkCategoryCode {
            get {
                return this.otherWorkCategoryCodeField;
            }
            set {
                this.otherWorkCategoryCodeField = value;
                this.RaisePropertyChanged("OtherWorkCategoryCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public DownTimeType DownTime {
            get {
                return this.downTimeField;
            }
            set {
                this.downTimeField = value;
                this.RaisePropertyChanged("DownTime");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IndividualUnutilizedTimeCategoryCode", Order=2)]
        public OperationalMonitoringCodeListDefinitionTypeIndividualUnutilizedTimeCategoryCode[] IndividualUnutilizedTimeCategoryCode {
            get {
                return this.individualUnutilizedTimeCategoryCodeField;
            }
            set {
                this.individualUnutilizedTimeCategoryCodeField = value;
                this.RaisePropertyChanged("IndividualUnutilizedTimeCategoryCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OperatorWorkTimeCategoryCode", Order=3)]
        public OperationalMonitoringCodeListDefinitionTypeOperatorWorkTimeCategoryCode[] OperatorWorkTimeCategoryCode {
            get {
                return this.operatorWorkTimeCategoryCodeField;
            }
            set {
                this.operatorWorkTimeCategoryCodeField = value;
                this.RaisePropertyChanged("OperatorWorkTimeCategoryCode");
            }
        }
    }
}
