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
    public class ControlStemInfoType
        : IControlStemInfoType
            , INotifyPropertyChanged
    {
        private RandomControlStemRejectedReasonType randomControlStemRejectedReasonField;

        private RandomControlStemMeasurementModeType randomControlStemMeasurementModeField;

        private bool randomControlStemMeasurementModeFieldSpecified;

        private RandomControlStemSelectionType randomControlStemSelectionField;

        public static ControlStemInfoType GetDefault() => new ControlStemInfoType();

        [XmlElement(Order = 0)]
        public RandomControlStemRejectedReasonType RandomControlStemRejectedReason
        {
            get
            {
                return this.randomControlStemRejectedReasonField;
            }
            set
            {
                this.randomControlStemRejectedReasonField = value;
                this.RaisePropertyChanged(propertyName: "RandomControlStemRejectedReason");
            }
        }

        [XmlElement(Order = 1)]
        public RandomControlStemMeasurementModeType RandomControlStemMeasurementMode
        {
            get
            {
                return this.randomControlStemMeasurementModeField;
            }
            set
            {
                this.randomControlStemMeasurementModeField = value;
                this.RaisePropertyChanged(propertyName: "RandomControlStemMeasurementMode");
            }
        }

        [XmlIgnore]
        public bool RandomControlStemMeasurementModeSpecified
        {
            get
            {
                return this.randomControlStemMeasurementModeFieldSpecified;
            }
            set
            {
                this.randomControlStemMeasurementModeFieldSpecified = value;
                this.RaisePropertyChanged(propertyName: "RandomControlStemMeasurementModeSpecified");
            }
        }

        [XmlElement(Order = 2)]
        public RandomControlStemSelectionType RandomControlStemSelection
        {
            get
            {
                return this.randomControlStemSelectionField;
            }
            set
            {
                this.randomControlStemSelectionField = value;
                this.RaisePropertyChanged(propertyName: "RandomControlStemSelection");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        IRandomControlStemRejectedReasonType IControlStemInfoType.RandomControlStemRejectedReason
        {
            get => Transform.To(this.RandomControlStemRejectedReason);
            set => this.RandomControlStemRejectedReason = Transform.To(value);
        }

        IRandomControlStemMeasurementModeType IControlStemInfoType.RandomControlStemMeasurementMode
        {
            get => Transform.To(this.RandomControlStemMeasurementMode);
            set => this.RandomControlStemMeasurementMode = Transform.To(value);
        }

        IRandomControlStemSelectionType IControlStemInfoType.RandomControlStemSelection
        {
            get => Transform.To(this.RandomControlStemSelection);
            set => this.RandomControlStemSelection = Transform.To(value);
        }
        #endregion
    }
}
