/*
 * Holds a bark-function item that is only a list of BarkDeductionType entries, serialized by
 * XmlSerializer as repeated BarkDeduction elements with no wrapper. The setter raises
 * PropertyChanged when the array is replaced. GetDefault and the explicit IGermanType property
 * support code that works through the interfaces.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class GermanType : IGermanType, IBarkFunctionItemType, System.ComponentModel.INotifyPropertyChanged {
        private BarkDeductionType[] barkDeductionField;

        [System.Xml.Serialization.XmlElementAttribute("BarkDeduction", Order=0)]
        public BarkDeductionType[] BarkDeduction {
            get {
                return this.barkDeductionField;
            }
            set {
                this.barkDeductionField = value;
                this.RaisePropertyChanged("BarkDeduction");
            }
        }

        /// <summary>
        /// Builds a one-entry table from BarkDeductionType.GetDefault, so the array is never null
        /// or empty.
        /// </summary>
        public static GermanType GetDefault()
        => new GermanType()
        {
            BarkDeduction = new[]
            {
                BarkDeductionType.GetDefault()
            }
        };

        /// <summary>
        /// An assigned array whose runtime type is not BarkDeductionType[] is turned into null by
        /// the as cast.
        /// </summary>
        IBarkDeductionType[] IGermanType.BarkDeduction { get => BarkDeduction as BarkDeductionType[]; set => BarkDeduction = value as BarkDeductionType[]; }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            // The local copy keeps the null check and the call on the same handler.
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
