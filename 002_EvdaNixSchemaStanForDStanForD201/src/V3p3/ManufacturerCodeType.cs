namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class ManufacturerCodeType : IManufacturerCodeType, INotifyPropertyChanged
    {
        private string codeField;

        private string codeDescriptionField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 0)]
        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
                this.RaisePropertyChanged("Code");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CodeDescription
        {
            get
            {
                return this.codeDescriptionField;
            }
            set
            {
                this.codeDescriptionField = value;
                this.RaisePropertyChanged("CodeDescription");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var ev = this.PropertyChanged;
            if ((ev != null))
            {
                ev(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
