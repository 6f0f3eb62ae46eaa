using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ManufacturerCodeType :
        IManufacturerCodeType,
        System.ComponentModel.INotifyPropertyChanged
    {

        #region Explicit interface implementation

        #endregion

        private string codeField;

        private string codeDescriptionField;


        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer", Order = 0)]
        public string Code
        {
            get => codeField;
            set
            {
                codeField = value;
                RaisePropertyChanged("Code");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string CodeDescription
        {
            get => codeDescriptionField;
            set
            {
                codeDescriptionField = value;
                RaisePropertyChanged("CodeDescription");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (!(propertyChanged is null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
