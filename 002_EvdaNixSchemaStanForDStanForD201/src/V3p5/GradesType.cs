/*
 * Holds the grade settings of the urn:skogforsk:stanford2010 schema as an XML-serializable object.
 * Each setter stores the new value, then raises PropertyChanged with the property's name, even
 * when the value is unchanged. XmlSerializer writes StartGrade, MTHStartGrade and Grade as child
 * elements in that order, and modificationRestricted as an attribute.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GradesType : IGradesType, System.ComponentModel.INotifyPropertyChanged {
        private string startGradeField;
        private string mTHStartGradeField;
        private GradeType[] gradeField;
        private bool modificationRestrictedField;

        /// <summary>
        /// The getter hands back the GradeType[] through array covariance. The setter uses as, so
        /// an IGradeType[] whose runtime type is not GradeType[] stores null in Grade.
        /// </summary>
        IGradeType[] IGradesType.Grade { get => Grade as GradeType[]; set => Grade = value as GradeType[]; }

        /// <summary>
        /// Held as text: the setter does no positive-integer check, so any string assigned here is
        /// kept as given.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string StartGrade {
            get {
                return this.startGradeField;
            }
            set {
                this.startGradeField = value;
                this.RaisePropertyChanged("StartGrade");
            }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string MTHStartGrade {
            get {
                return this.mTHStartGradeField;
            }
            set {
                this.mTHStartGradeField = value;
                this.RaisePropertyChanged("MTHStartGrade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Grade", Order=2)]
        public GradeType[] Grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
                this.RaisePropertyChanged("Grade");
            }
        }

        /// <summary>
        /// There is no Specified companion or default value, so this attribute is written on every
        /// serialization, false included.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The handler is copied to a local first, so a handler removed on another thread
            // between the null check and the call cannot cause a null dereference.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
