using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MatrixDiameterType : V4p0.IMatrixDiameterType, IGermanType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged
    {
        EvdaNix.Schema.StanForD.StanForD2010.IBarkDeductionType[] V4p0.IMatrixDiameterType.BarkDeduction { get => BarkDeduction; set => BarkDeduction = value as BarkDeductionType[]; }
        private BarkDeductionType[] barkDeductionField;

        IBarkDeductionType[] IGermanType.BarkDeduction { get => BarkDeduction; set => BarkDeduction = value as BarkDeductionType[]; }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BarkDeduction", Order=0)]
        public BarkDeductionType[] BarkDeduction
        {
            get
            {
                return this.barkDeductionField;
            }
            set
            {
                this.barkDeductionField = value;
                this.RaisePropertyChanged("BarkDeduction");
            }
        }

        public static MatrixDiameterType Empty() => _Empty;
        private static MatrixDiameterType _Empty = new MatrixDiameterType() {
            BarkDeduction = new BarkDeductionType[] {
                new BarkDeductionType()
            }
        };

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
