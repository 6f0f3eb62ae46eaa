using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class MachineRunTimeCategoryType :
        IMachineRunTimeCategoryType,
        StanForD2010.IMachineRunTimeCategoryType,
        System.ComponentModel.INotifyPropertyChanged
    {
        #region Explicit interface implementation
        IMachineRunTimeCategoryListType StanForD2010.IMachineRunTimeCategoryType.Value
        {
            get => Transform.To(Value);
            set => Value = Transform.To(value);
        }
        #endregion

        public static MachineRunTimeCategoryType GetDefault() =>
            new MachineRunTimeCategoryType();

        private MachineRunTimeCategoryListType valueField;

        private string otherWorkCategoryCodeField;
        private string otherWorkCategoryNameField;


        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherWorkCategoryCode
        {
            get => otherWorkCategoryCodeField;
            set
            {
                otherWorkCategoryCodeField = value;
                RaisePropertyChanged("otherWorkCategoryCode");
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string otherWorkCategoryName
        {
            get => otherWorkCategoryNameField;
            set
            {
                otherWorkCategoryNameField = value;
                RaisePropertyChanged("otherWorkCategoryName");
            }
        }

        [System.Xml.Serialization.XmlTextAttribute()]
        public MachineRunTimeCategoryListType Value
        {
            get => valueField;
            set
            {
                valueField = value;
                RaisePropertyChanged("Value");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var propertyChanged = PropertyChanged;
            if (!(propertyChanged is null))
            {
                propertyChanged(
                    this,
                    new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
