/*
 * Describes a bark deduction table with distance class and DBHClassLowerLimit lists, serialized as
 * three repeated element lists in a fixed order. GetDefault builds a starter instance with one
 * default deduction and a single zero lower limit in each class list. An explicit interface
 * property converts between the interface array and the concrete array the serializer works with.
 * Every setter raises PropertyChanged after it stores the value.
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
    public class GermanDistanceType : IGermanDistanceType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        private BarkDeductionDistanceType[] barkDeductionField;
        private string[] distanceClassLowerLimitField;
        private string[] dBHClassLowerLimitField;

        /// <summary>
        /// Each array entry is written as its own BarkDeduction element with no wrapper, and Order
        /// puts these elements before the two limit lists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BarkDeduction", Order=0)]
        public BarkDeductionDistanceType[] BarkDeduction {
            get {
                return this.barkDeductionField;
            }
            set {
                this.barkDeductionField = value;
                this.RaisePropertyChanged("BarkDeduction");
            }
        }
        
        /// <summary>
        /// The limits are held as strings with the nonNegativeInteger schema type, so no numeric
        /// parsing happens in this class.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DistanceClassLowerLimit", DataType="nonNegativeInteger", Order=1)]
        public string[] DistanceClassLowerLimit {
            get {
                return this.distanceClassLowerLimitField;
            }
            set {
                this.distanceClassLowerLimitField = value;
                this.RaisePropertyChanged("DistanceClassLowerLimit");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DBHClassLowerLimit", DataType="nonNegativeInteger", Order=2)]
        public string[] DBHClassLowerLimit {
            get {
                return this.dBHClassLowerLimitField;
            }
            set {
                this.dBHClassLowerLimitField = value;
                this.RaisePropertyChanged("DBHClassLowerLimit");
            }
        }

        /// <summary>
        /// GetDefault() gives BarkDeduction with one BarkDeductionDistanceType.GetDefault() entry,
        /// DistanceClassLowerLimit ["0"] and DBHClassLowerLimit ["0"]. Each call builds new arrays,
        /// so callers can change the result without affecting other defaults.
        /// </summary>
        public static GermanDistanceType GetDefault()
        => new GermanDistanceType()
        {
            BarkDeduction = new[]
            {
                BarkDeductionDistanceType.GetDefault()
            },
            DistanceClassLowerLimit = new[] { 0.ToString() },
            DBHClassLowerLimit = new[] { 0.ToString() }
        };

        /// <summary>
        /// The setter keeps the array only if it was created with element type
        /// BarkDeductionDistanceType; any other array becomes null through the as cast. The getter
        /// depends on array covariance.
        /// </summary>
        IBarkDeductionDistanceType[] IGermanDistanceType.BarkDeduction { get => BarkDeduction as BarkDeductionDistanceType[]; set => BarkDeduction = value as BarkDeductionDistanceType[]; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
