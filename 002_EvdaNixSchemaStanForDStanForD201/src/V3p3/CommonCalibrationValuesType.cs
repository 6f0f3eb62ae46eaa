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
    [XmlInclude(type: typeof(LengthCalibrationType))]
    [XmlInclude(type: typeof(DiameterCalibrationType))]
    public class CommonCalibrationValuesType
        : ICommonCalibrationValuesType
            , EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID
            , INotifyPropertyChanged
    {
        private UserIDType speciesGroupUserIDField;

        private string operatorKeyField;

        private DateTime calibrationDateField;

        [XmlElement(Order = 0)]
        public UserIDType SpeciesGroupUserID
        {
            get
            {
                return this.speciesGroupUserIDField;
            }
            set
            {
                this.speciesGroupUserIDField = value;
                this.RaisePropertyChanged(propertyName: "SpeciesGroupUserID");
            }
        }

        [XmlElement(DataType = "positiveInteger", Order = 1)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged(propertyName: "OperatorKey");
            }
        }

        [XmlElement(Order = 2)]
        public System.DateTime CalibrationDate
        {
            get
            {
                return this.calibrationDateField;
            }
            set
            {
                this.calibrationDateField = value;
                this.RaisePropertyChanged(propertyName: "CalibrationDate");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Formatting
        V2p1.IUserIDType EvdaNix.Schema.StanForD.StanForD2010.V2p1.IHasSpeciesGroupUserID.SpeciesGroupUserID
        {
            get => this.SpeciesGroupUserID;
            set => this.SpeciesGroupUserID = value as UserIDType;
        }
        #endregion
    }
}
