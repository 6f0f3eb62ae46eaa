namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineRunTimeCategoryType : V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, INotifyPropertyChanged
    {
        private OtherWorkCategoryType otherWorkCategoryField;

        private bool otherWorkCategoryFieldSpecified;

        private MachineRunTimeCategoryListType valueField;

        IOtherWorkCategoryType V2p1.IMachineRunTimeCategoryType.otherWorkCategory
        {
            get => otherWorkCategory.To();
            set => otherWorkCategory = value.To();
        }

        IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value
        {
            get => Value.To();
            set => Value = value.To();
        }

        public static MachineRunTimeCategoryType GetDefault() => new MachineRunTimeCategoryType();

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OtherWorkCategoryType otherWorkCategory
        {
            get
            {
                return this.otherWorkCategoryField;
            }
            set
            {
                this.otherWorkCategoryField = value;
                this.RaisePropertyChanged("otherWorkCategory");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool otherWorkCategorySpecified
        {
            get
            {
                return this.otherWorkCategoryFieldSpecified;
            }
            set
            {
                this.otherWorkCategoryFieldSpecified = value;
                this.RaisePropertyChanged("otherWorkCategorySpecified");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public MachineRunTimeCategoryListType Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged("Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            var ev = this.PropertyChanged;
            if ((ev != null))
            {
                ev(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
