namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public  partial class PermittedGradesDefinitionType : object, System.ComponentModel.INotifyPropertyChanged
    {
        private string[] permittedGradeNumberField;

        private string gradeToleranceTopField;

        private string gradeToleranceButtField;

        private bool modificationRestrictedField;

        [System.Xml.Serialization.XmlElement("PermittedGradeNumber", DataType="positiveInteger", Order=0)]
        public string[] PermittedGradeNumber
        {
            get
            {
                return this.permittedGradeNumberField;
            }
            set
            {
                this.permittedGradeNumberField = value;
                this.RaisePropertyChanged("PermittedGradeNumber");
            }
        }

        [System.Xml.Serialization.XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string GradeToleranceTop
        {
            get
            {
                return this.gradeToleranceTopField;
            }
            set
            {
                this.gradeToleranceTopField = value;
                this.RaisePropertyChanged("GradeToleranceTop");
            }
        }

        [System.Xml.Serialization.XmlElement(DataType="nonNegativeInteger", Order=2)]
        public string GradeToleranceButt
        {
            get
            {
                return this.gradeToleranceButtField;
            }
            set
            {
                this.gradeToleranceButtField = value;
                this.RaisePropertyChanged("GradeToleranceButt");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted
        {
            get
            {
                return this.modificationRestrictedField;
            }
            set
            {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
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
