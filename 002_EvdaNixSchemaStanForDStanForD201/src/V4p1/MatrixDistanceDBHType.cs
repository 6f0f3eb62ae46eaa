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
    public class MatrixDistanceDBHType : IMatrixDistanceDBHType, IGermanDistanceType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged
    {
        
        private BarkDeductionDistanceType[] barkDeductionField;
        
        private string[] distanceClassLowerLimitField;
        
        private string[] dBHClassLowerLimitField;

        IBarkDeductionDistanceType[] IGermanDistanceType.BarkDeduction { get => BarkDeduction; set => BarkDeduction = value as BarkDeductionDistanceType[]; }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BarkDeduction", Order=0)]
        public BarkDeductionDistanceType[] BarkDeduction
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DistanceClassLowerLimit", DataType="nonNegativeInteger", Order=1)]
        public string[] DistanceClassLowerLimit
        {
            get
            {
                return this.distanceClassLowerLimitField;
            }
            set
            {
                this.distanceClassLowerLimitField = value;
                this.RaisePropertyChanged("DistanceClassLowerLimit");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DBHClassLowerLimit", DataType="nonNegativeInteger", Order=2)]
        public string[] DBHClassLowerLimit
        {
            get
            {
                return this.dBHClassLowerLimitField;
            }
            set
            {
                this.dBHClassLowerLimitField = value;
                this.RaisePropertyChanged("DBHClassLowerLimit");
            }
        }

        public static MatrixDistanceDBHType Empty() => _Empty;
        private static MatrixDistanceDBHType _Empty = new MatrixDistanceDBHType() {
            BarkDeduction = new BarkDeductionDistanceType[0],
            DistanceClassLowerLimit = new string[0],
            DBHClassLowerLimit = new string[0],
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
