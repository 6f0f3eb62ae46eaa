namespace EvdaNix.Schema.StanForD.StanForD2010.V4p0
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class TotalForwardedVolumeType : Object, ITotalForwardedVolumeType, INotifyPropertyChanged
    {
        
        private ForwardedVolumeCategoryType forwardedVolumeCategoryField;
        
        private decimal valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ForwardedVolumeCategoryType forwardedVolumeCategory
        {
            get
            {
                return this.forwardedVolumeCategoryField;
            }
            set
            {
                this.forwardedVolumeCategoryField = value;
                this.RaisePropertyChanged("forwardedVolumeCategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        IForwardedVolumeCategoryType ITotalForwardedVolumeType.forwardedVolumeCategory { get => forwardedVolumeCategory.To(); set { forwardedVolumeCategory = value.To(); } }
    }
}
