using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p3
{
    [Serializable]
    [GeneratedCode(tool: "xsd", version: "4.8.3928.0")]
    [DebuggerStepThrough]
    [DesignerCategory(category: "code")]
    [XmlType(Namespace = "urn:skogforsk:stanford2010")]
    public class StemVolumeType
        : IStemVolumeType
            , INotifyPropertyChanged
    {
        private StemVolumeCategoryType stemVolumeCategoryField;

        private decimal valueField;

        [XmlAttribute]
        public StemVolumeCategoryType stemVolumeCategory
        {
            get
            {
                return this.stemVolumeCategoryField;
            }
            set
            {
                this.stemVolumeCategoryField = value;
                this.RaisePropertyChanged(propertyName: "stemVolumeCategory");
            }
        }

        [XmlText]
        public decimal Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
                this.RaisePropertyChanged(propertyName: "Value");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IStemVolumeCategoryType IStemVolumeType.stemVolumeCategory
        {
            get => Transform.To(this.stemVolumeCategory);
            set => this.stemVolumeCategory = Transform.To(value);
        }
        #endregion
    }
}
