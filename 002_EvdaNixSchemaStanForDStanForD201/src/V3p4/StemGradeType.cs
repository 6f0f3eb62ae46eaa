namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class StemGradeType : IStemGradeType {
        private GradeValueType gradeValueField;

        IGradeValueType IStemGradeType.GradeValue {
            get => GradeValue;
            set => GradeValue = value as GradeValueType;
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public GradeValueType GradeValue {
            get {
                return this.gradeValueField;
            }
            set {
                this.gradeValueField = value;
                this.RaisePropertyChanged("GradeValue");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

		public static StemGradeType GetDefault() => new StemGradeType() { 
            GradeValue = new GradeValueType() { 
				gradeStartPosition = "0",
				Value = "0" 
			} 
		};

	}
}
