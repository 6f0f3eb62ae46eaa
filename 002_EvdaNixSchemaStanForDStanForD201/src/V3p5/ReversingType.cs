namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5 {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public partial class ReversingType : object, IReversingType, System.ComponentModel.INotifyPropertyChanged {
        
        private ReasonReversingType reasonReversingField;
        
        private string reversingStartPositionField;
        
        private string reversingEndPositionField;

        IReasonReversingType IReversingType.ReasonReversing { 
            get => Transform.To(ReasonReversing);
            set => ReasonReversing = Transform.To(value);
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public ReasonReversingType ReasonReversing {
            get {
                return this.reasonReversingField;
            }
            set {
                this.reasonReversingField = value;
                this.RaisePropertyChanged("ReasonReversing");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string ReversingStartPosition {
            get {
                return this.reversingStartPositionField;
            }
            set {
                this.reversingStartPositionField = value;
                this.RaisePropertyChanged("ReversingStartPosition");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=2)]
        public string ReversingEndPosition {
            get {
                return this.reversingEndPositionField;
            }
            set {
                this.reversingEndPositionField = value;
                this.RaisePropertyChanged("ReversingEndPosition");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler? propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
