namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class BarkReferenceType : IBarkReferenceType, System.ComponentModel.INotifyPropertyChanged
    {
        private string speciesGroupUserIDField;

        private string barkFunctionUserIDField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public string SpeciesGroupUserID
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string BarkFunctionUserID
        {
            get
            {
                return this.barkFunctionUserIDField;
            }
            set
            {
                this.barkFunctionUserIDField = value;
                this.RaisePropertyChanged("BarkFunctionUserID");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
