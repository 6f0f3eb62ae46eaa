using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class GradesType : IGradesType, INotifyPropertyChanged {
        public static GradesType GetDefault() => new GradesType();

        
        private string startGradeField;
        
        private string mTHStartGradeField;
        
        private GradeType[] gradeField;
        
        private bool modificationRestrictedField;

        [XmlElement(DataType="positiveInteger", Order=0)]
        public string StartGrade {
            get {
                return this.startGradeField;
            }
            set {
                this.startGradeField = value;
                this.RaisePropertyChanged("StartGrade");
            }
        }
        
        [XmlElement(DataType="positiveInteger", Order=1)]
        public string MTHStartGrade {
            get {
                return this.mTHStartGradeField;
            }
            set {
                this.mTHStartGradeField = value;
                this.RaisePropertyChanged("MTHStartGrade");
            }
        }
        
        [XmlElement("Grade", Order=2)]
        public GradeType[] Grade {
            get {
                return this.gradeField;
            }
            set {
                this.gradeField = value;
                this.RaisePropertyChanged("Grade");
            }
        }
        
        [XmlAttribute()]
        public bool modificationRestricted {
            get {
                return this.modificationRestrictedField;
            }
            set {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }
        
        IGradeType[] IGradesType.Grade {
            get => Grade;
            set => Grade = value as GradeType[];
        }
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
