using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class PermittedGradesDefinitionType : IPermittedGradesDefinitionType, INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var c = PropertyChanged;
            if (c != null)
            {
                c(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        private string[] permittedGradeNumberField;

        private string gradeToleranceTopField;

        private string gradeToleranceButtField;

        private bool modificationRestrictedField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PermittedGradeNumber", DataType = "positiveInteger", Order = 0)]
        public string[] PermittedGradeNumber
        {
            get
            {
                return this.permittedGradeNumberField;
            }
            set
            {
                this.permittedGradeNumberField = value;
                RaisePropertyChanged("PermittedGradeNumber");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string GradeToleranceTop
        {
            get
            {
                return this.gradeToleranceTopField;
            }
            set
            {
                this.gradeToleranceTopField = value;
                RaisePropertyChanged("GradeToleranceTop");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string GradeToleranceButt
        {
            get
            {
                return this.gradeToleranceButtField;
            }
            set
            {
                this.gradeToleranceButtField = value;
                RaisePropertyChanged("GradeToleranceButt");
            }
        }

        /// <remarks/>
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
                RaisePropertyChanged("modificationRestricted");
            }
        }
    }
}
