using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class ReversingType : IReversingType, INotifyPropertyChanged {
        private ReasonReversingType reasonReversingField;

        private string reversingStartPositionField;

        private string reversingEndPositionField;

        IReasonReversingType IReversingType.ReasonReversing {
            get => Transform.To(ReasonReversing);
            set => ReasonReversing = Transform.To(value);
        }

        [XmlElementAttribute(Order = 0)]
        public ReasonReversingType ReasonReversing {
            get {
                return this.reasonReversingField;
            }
            set {
                this.reasonReversingField = value;
                RaisePropertyChanged("ReasonReversing");
            }
        }

        [XmlElementAttribute(DataType = "nonNegativeInteger", Order = 1)]
        public string ReversingStartPosition {
            get {
                return this.reversingStartPositionField;
            }
            set {
                this.reversingStartPositionField = value;
                RaisePropertyChanged("ReversingStartPosition");
            }
        }

        [XmlElementAttribute(DataType = "nonNegativeInteger", Order = 2)]
        public string ReversingEndPosition {
            get {
                return this.reversingEndPositionField;
            }
            set {
                this.reversingEndPositionField = value;
                RaisePropertyChanged("ReversingEndPosition");
            }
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
