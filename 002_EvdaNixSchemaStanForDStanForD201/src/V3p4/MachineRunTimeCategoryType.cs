using System;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "urn:skogforsk:stanford2010")]
    public class MachineRunTimeCategoryType : V2p1.IMachineRunTimeCategoryType, IMachineRunTimeCategoryType, INotifyPropertyChanged
    {
        private OtherWorkCategoryType otherWorkCategoryField;

        private bool otherWorkCategoryFieldSpecified;

        private MachineRunTimeCategoryListType valueField;

        IOtherWorkCategoryType V2p1.IMachineRunTimeCategoryType.otherWorkCategory
        {
            get => Transform.To(otherWorkCategory);
            set => otherWorkCategory = Transform.To(value);
        }

        StanForD2010.IMachineRunTimeCategoryListType IMachineRunTimeCategoryType.Value
        {
            get => Transform.To(Value);
            set => Value = Transform.To(value);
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

        /// <remarks/>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <remarks/>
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
