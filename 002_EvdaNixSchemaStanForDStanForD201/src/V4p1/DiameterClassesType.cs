/*
 * Groups the diameter classes of a definition: an array of DiameterClassType entries, an upper
 * limit, an optional adjustment, an under-bark flag and a category attribute, each setter raising
 * PropertyChanged. GetDefault builds a set with one class. Explicit IDiameterClassesType members
 * let interface-typed code read and write the same fields, by casting the array or by passing the
 * other two through To() conversions.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1 {
    [
    System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0"),
    System.SerializableAttribute(),
    System.Diagnostics.DebuggerStepThroughAttribute(),
    System.ComponentModel.DesignerCategoryAttribute("code"),
    System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterClassesType : IDiameterClassesType, System.ComponentModel.INotifyPropertyChanged {
        private DiameterClassType[] diameterClassField;
        private string diameterClassMAXField;
        private DiameterClassAdjustmentType diameterClassAdjustmentField;
        private bool diameterUnderBarkField;
        private DiameterClassCategoryType diameterClassCategoryField;

        /// <summary>
        /// Serialized as repeated DiameterClass elements placed directly under this element, with
        /// no wrapper element; a null array writes no elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DiameterClass", Order=0)]
        public DiameterClassType[] DiameterClass {
            get {
                return this.diameterClassField;
            }
            set {
                this.diameterClassField = value;
                this.RaisePropertyChanged("DiameterClass");
            }
        }
        
        /// <summary>
        /// Written as the second element, after all DiameterClass entries, and held as a string
        /// like the class lower limits.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger", Order=1)]
        public string DiameterClassMAX {
            get {
                return this.diameterClassMAXField;
            }
            set {
                this.diameterClassMAXField = value;
                this.RaisePropertyChanged("DiameterClassMAX");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public DiameterClassAdjustmentType DiameterClassAdjustment {
            get {
                return this.diameterClassAdjustmentField;
            }
            set {
                this.diameterClassAdjustmentField = value;
                this.RaisePropertyChanged("DiameterClassAdjustment");
            }
        }
        
        /// <summary>
        /// A bool with no Specified companion, so this element is written on every serialization,
        /// false included.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool DiameterUnderBark {
            get {
                return this.diameterUnderBarkField;
            }
            set {
                this.diameterUnderBarkField = value;
                this.RaisePropertyChanged("DiameterUnderBark");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public DiameterClassCategoryType diameterClassCategory {
            get {
                return this.diameterClassCategoryField;
            }
            set {
                this.diameterClassCategoryField = value;
                this.RaisePropertyChanged("diameterClassCategory");
            }
        }

        /// <summary>
        /// Returns fresh objects on each call: one DiameterClass whose lower limit is "100", and a
        /// maximum of "999". The adjustment stays null, DiameterUnderBark stays false and the
        /// category keeps its default value.
        /// </summary>
        public static DiameterClassesType GetDefault() => new DiameterClassesType()
        {
            DiameterClass = new[]
            {
                DiameterClassType.GetDefault()
            },
            DiameterClassMAX = 999.ToString()
        };

        /// <summary>
        /// The getter hands out the concrete array itself, so storing a non-DiameterClassType
        /// element through the interface throws ArrayTypeMismatchException. The setter keeps only
        /// arrays whose runtime type is DiameterClassType[]; any other array, even one holding only
        /// DiameterClassType objects, sets the property to null.
        /// </summary>
        IDiameterClassType[] IDiameterClassesType.DiameterClass { get => DiameterClass; set => DiameterClass = value as DiameterClassType[]; }
        /// <summary>
        /// Unlike DiameterClass, these members do not cast: both reads and writes go through To()
        /// conversions between the interface and concrete types.
        /// </summary>
        IDiameterClassAdjustmentType IDiameterClassesType.DiameterClassAdjustment { get => DiameterClassAdjustment.To(); set => DiameterClassAdjustment = value.To(); }
        IDiameterClassCategoryType IDiameterClassesType.diameterClassCategory { get => diameterClassCategory.To(); set => diameterClassCategory = value.To(); }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
