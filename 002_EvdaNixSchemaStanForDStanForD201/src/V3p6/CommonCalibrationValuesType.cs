namespace EvdaNix.Schema.StanForD.StanForD2010.V3p6
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LengthCalibrationType))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DiameterCalibrationType))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CommonCalibrationValuesType : V2p1.ICommonCalibrationValuesType, ICommonCalibrationValuesType, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID, IHasSpeciesGroupUserID, EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasOperatorKey, IHasOperatorKey, System.ComponentModel.INotifyPropertyChanged
    {
        private UserIDType speciesGroupUserIDField;
        private string operatorKeyField;
        private System.DateTime calibrationDateField;
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID { get => SpeciesGroupUserID; set => SpeciesGroupUserID = value as UserIDType; }
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UserIDType SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged("SpeciesGroupUserID");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public System.DateTime CalibrationDate
        {
            get
            {
                return this.calibrationDateField;
            }
            set
            {
                this.calibrationDateField = value;
                this.RaisePropertyChanged("CalibrationDate");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler handler = this.PropertyChanged;
            if ((handler != null))
            {
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
