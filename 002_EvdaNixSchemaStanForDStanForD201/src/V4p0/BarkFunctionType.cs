using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class BarkFunctionType : V3p0.IBarkFunctionType, IBarkFunctionType, V3p0.IBarkFunctionBase, INotifyPropertyChanged
    {
        IBarkFunctionItemType StanForD2010.IBarkFunctionType.Item {
          get => Item as IBarkFunctionItemType;
          set => Item = value;
        }

        IBarkFunctionCategoryType StanForD2010.IBarkFunctionType.barkFunctionCategory {
          get => Transform.To(barkFunctionCategory);
          set => barkFunctionCategory = Transform.To(value);
        }

        private string barkFunctionUserIDField;

        private string barkFunctionNameField;

        private string barkFunctionInfoField;

        private string barkFunctionVersionField;

        private object itemField;

        private BarkFunctionCategoryType barkFunctionCategoryField;

        private bool modificationRestrictedField;

        private bool barkFunctionDefaultField;

        [XmlElement(Order=0)]
        public string BarkFunctionUserID
        {
            get
            {
                return this.barkFunctionUserIDField;
            }
            set
            {
                this.barkFunctionUserIDField = value;
                this.RaisePropertyChanged("BarkFunctionUserID");
            }
        }

        [XmlElement(Order=1)]
        public string BarkFunctionName
        {
            get
            {
                return this.barkFunctionNameField;
            }
            set
            {
                this.barkFunctionNameField = value;
                this.RaisePropertyChanged("BarkFunctionName");
            }
        }

        [XmlElement(Order=2)]
        public string BarkFunctionInfo
        {
            get
            {
                return this.barkFunctionInfoField;
            }
            set
            {
                this.barkFunctionInfoField = value;
                this.RaisePropertyChanged("BarkFunctionInfo");
            }
        }

        [XmlElement(Order=3)]
        public string BarkFunctionVersion
        {
            get
            {
                return this.barkFunctionVersionField;
            }
            set
            {
                this.barkFunctionVersionField = value;
                this.RaisePropertyChanged("BarkFunctionVersion");
            }
        }

        [XmlElement("Consolidated", typeof(ConsolidatedFunctionType), Order=4)]
        [XmlElement("MatrixDiameter", typeof(MatrixDiameterType), Order=4)]
        [XmlElement("MatrixDistanceDBH", typeof(MatrixDistanceDBHType), Order=4)]
        [XmlElement("NonLinearLatitude", typeof(NonLinearLatitudeType), Order=4)]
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

        [XmlAttribute()]
        public bool barkFunctionDefault
        {
            get
            {
                return this.barkFunctionDefaultField;
            }
            set
            {
                this.barkFunctionDefaultField = value;
                this.RaisePropertyChanged("barkFunctionDefault");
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
