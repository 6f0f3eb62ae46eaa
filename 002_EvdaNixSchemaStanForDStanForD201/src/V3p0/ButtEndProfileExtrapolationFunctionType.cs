using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0 {
    [GeneratedCode("xsd", "4.8.3928.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace="urn:skogforsk:stanford2010")]
    public class ButtEndProfileExtrapolationFunctionType : IButtEndProfileExtrapolationFunctionType, INotifyPropertyChanged
    {
        IButtEndProfileExtrapolationFunctionParameterType[] IButtEndProfileExtrapolationFunctionType.Parameter {
          get => Parameter;
          set => Parameter = value as ButtEndProfileExtrapolationFunctionParameterType[];
        }

        private ButtEndProfileExtrapolationFunctionParameterType[] parameterField;

        private ButtEndProfileExtrapolationFunctionCategoryType buttEndProfileExtrapolationFunctionCategoryField;

        [XmlElement("Parameter", Order=0)]
        public ButtEndProfileExtrapolationFunctionParameterType[] Parameter
        {
            get
            {
                return this.parameterField;
            }
            set
            {
                this.parameterField = value;
                this.RaisePropertyChanged("Parameter");
            }
        }

        [XmlAttribute()]
        public ButtEndProfileExtrapolationFunctionCategoryType ButtEndProfileExtrapolationFunctionCategory
        {
            get
            {
                return this.buttEndProfileExtrapolationFunctionCategoryField;
            }
            set
            {
                this.buttEndProfileExtrapolationFunctionCategoryField = value;
                this.RaisePropertyChanged("ButtEndProfileExtrapolationFunctionCategory");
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
