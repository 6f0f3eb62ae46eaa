using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class CombinedUnutilizedTimeType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.ICombinedUnutilizedTimeType, ICombinedUnutilizedTimeType, System.ComponentModel.INotifyPropertyChanged
    {
        IUnutilizedTimeCategoryType ICombinedUnutilizedTimeType.UnutilizedTimeCategory
        {
            get => Transform.To(UnutilizedTimeCategory);
            set => UnutilizedTimeCategory = Transform.To(value);
        }
        
        private UnutilizedTimeCategoryType unutilizedTimeCategoryField;

        private string timeLengthField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public UnutilizedTimeCategoryType UnutilizedTimeCategory
        {
            get
            {
                return this.unutilizedTimeCategoryField;
            }
            set
            {
                this.unutilizedTimeCategoryField = value;
                this.RaisePropertyChanged("UnutilizedTimeCategory");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=1)]
        public string TimeLength
        {
            get
            {
                return this.timeLengthField;
            }
            set
            {
                this.timeLengthField = value;
                this.RaisePropertyChanged("TimeLength");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;

            if (propertyChanged != null)
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
