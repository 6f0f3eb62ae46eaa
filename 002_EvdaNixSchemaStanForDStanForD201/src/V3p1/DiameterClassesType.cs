namespace EvdaNix.Schema.StanForD.StanForD2010.V3p1
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    [Serializable()]
    [GeneratedCode("xsd", "4.8.3928.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class DiameterClassesType : IDiameterClassesType, INotifyPropertyChanged
    {
        
        private DiameterClassType[] diameterClassField;
        
        private string diameterClassMAXField;
        
        private DiameterClassAdjustmentType diameterClassAdjustmentField;
        
        private bool diameterUnderBarkField;
        
        private DiameterClassCategoryType diameterClassCategoryField;
        
        public static DiameterClassesType GetDefault() =>
            new DiameterClassesType()
            {
                DiameterClass = new DiameterClassType[]
                {
                    DiameterClassType.GetDefault()
                },
                DiameterClassMAX = "999"
            };

        [XmlElement("DiameterClass", Order=0)]
        public DiameterClassType[] DiameterClass {
            get {
                return this.diameterClassField;
            }
            set {
                this.diameterClassField = value;
                this.RaisePropertyChanged("DiameterClass");
            }
        }
        
        [XmlElement(DataType="nonNegativeInteger", Order=1)]
        public string DiameterClassMAX {
            get {
                return this.diameterClassMAXField;
            }
            set {
                this.diameterClassMAXField = value;
                this.RaisePropertyChanged("DiameterClassMAX");
            }
        }
        
        [XmlElement(Order=2)]
        public DiameterClassAdjustmentType DiameterClassAdjustment {
            get {
                return this.diameterClassAdjustmentField;
            }
            set {
                this.diameterClassAdjustmentField = value;
                this.RaisePropertyChanged("DiameterClassAdjustment");
            }
        }
        
        [XmlElement(Order=3)]
        public bool DiameterUnderBark {
            get {
                return this.diameterUnderBarkField;
            }
            set {
                this.diameterUnderBarkField = value;
                this.RaisePropertyChanged("DiameterUnderBark");
            }
        }
        
        [XmlAttribute()]
        public DiameterClassCategoryType diameterClassCategory {
            get {
                return this.diameterClassCategoryField;
            }
            set {
                this.diameterClassCategoryField = value;
                this.RaisePropertyChanged("diameterClassCategory");
            }
        }

        #region implementation of IDiameterClassesType

        IDiameterClassType[] IDiameterClassesType.DiameterClass {
            get => DiameterClass;
            set => DiameterClass = value as DiameterClassType[];
        }

        IDiameterClassAdjustmentType IDiameterClassesType.DiameterClassAdjustment {
            get => Transform.To(DiameterClassAdjustment);
            set => DiameterClassAdjustment = Transform.To(value);
        }

        IDiameterClassCategoryType IDiameterClassesType.diameterClassCategory {
            get => Transform.To(diameterClassCategory);
            set => diameterClassCategory = Transform.To(value);
        }

        #endregion
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
