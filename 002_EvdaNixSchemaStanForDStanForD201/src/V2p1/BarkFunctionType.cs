using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class BarkFunctionType : IBarkFunctionType, INotifyPropertyChanged
    {
        public static BarkFunctionType GetDefault() =>
          new BarkFunctionType
          {
              barkFunctionCategory = BarkFunctionCategoryType.None
          };

        IBarkFunctionItemType EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType.Item {
          get => Item as IBarkFunctionItemType;
          set => Item = value;
        }

        IBarkFunctionCategoryType EvdaNix.Schema.StanForD.StanForD2010.IBarkFunctionType.barkFunctionCategory {
          get => Transform.To(barkFunctionCategory);
          set => barkFunctionCategory = Transform.To(value);
        }

        private object itemField;

        private BarkFunctionCategoryType barkFunctionCategoryField;

        private bool modificationRestrictedField;

        [XmlElement("German", typeof(GermanType), Order=0)]
        [XmlElement("GermanDistanceBased", typeof(GermanDistanceType), Order=0)]
        [XmlElement("Skogforsk2004ScotsPine", typeof(Skogforsk2004ScotsPineType), Order=0)]
        [XmlElement("SwedishZacco", typeof(SwedishZaccoType), Order=0)]
        public object Item
        {
            get
            {
                return this.itemField;
            }
            set
            {
                this.itemField = value;
                this.RaisePropertyChanged("Item");
            }
        }

        [XmlAttribute()]
        public BarkFunctionCategoryType barkFunctionCategory
        {
            get
            {
                return this.barkFunctionCategoryField;
            }
            set
            {
                this.barkFunctionCategoryField = value;
                this.RaisePropertyChanged("barkFunctionCategory");
            }
        }

        [XmlAttribute()]
        public bool modificationRestricted
        {
            get
            {
                return this.modificationRestrictedField;
            }
            set
            {
                this.modificationRestrictedField = value;
                this.RaisePropertyChanged("modificationRestricted");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
