namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class StemGradeType : IStemGradeType, System.ComponentModel.INotifyPropertyChanged
    {

        IGradeValueType IStemGradeType.GradeValue
        {
            get => this.GradeValue;
            set => this.GradeValue = value as GradeValueType;
        }

        public static StemGradeType GetDefault()
        {
            StemGradeType defaultValue;
            defaultValue = new StemGradeType();
            defaultValue.GradeValue = new GradeValueType() {
                    gradeStartPosition = "0",
                    Value = "0"};
            return defaultValue;
        }


        private GradeValueType gradeValueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public GradeValueType GradeValue
        {
            get
            {
                return this.gradeValueField;
            }
            set
            {
                this.gradeValueField = value;
                this.RaisePropertyChanged("GradeValue");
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
