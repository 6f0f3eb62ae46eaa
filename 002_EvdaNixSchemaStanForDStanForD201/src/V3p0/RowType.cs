using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p0
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [XmlType( Namespace = "urn:skogforsk:stanford2010" )]
    public partial class RowType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType, IRowType, System.ComponentModel.INotifyPropertyChanged
    {
        private string operatorKeyField;

        private ModificationDateType modificationDateField;

        private CoordinatesType coordinatesField;

        private ColumnDataType[] columnDataField;

        private string rowIDField;

        private string rowOrderField;

        #region IRowType
        EvdaNix.Schema.StanForD.StanForD2010.IModificationDateType IRowType.ModificationDate { get => ModificationDate; set => ModificationDate = value as ModificationDateType; }
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType IRowType.Coordinates { get => Coordinates; set => Coordinates = value as CoordinatesType; }
        IColumnDataType[] IRowType.ColumnData { get => ColumnData; set => ColumnData = value == null ? null : value as ColumnDataType[] ?? System.Array.ConvertAll(value, c => c as ColumnDataType); }
        #endregion
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger", Order = 0)]
        public string OperatorKey
        {
            get
            {
                return this.operatorKeyField;
            }
            set
            {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public ModificationDateType ModificationDate
        {
            get
            {
                return this.modificationDateField;
            }
            set
            {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public CoordinatesType Coordinates
        {
            get
            {
                return this.coordinatesField;
            }
            set
            {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnData", Order = 3)]
        public ColumnDataType[] ColumnData
        {
            get
            {
                return this.columnDataField;
            }
            set
            {
                this.columnDataField = value;
                this.RaisePropertyChanged("ColumnData");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rowID
        {
            get
            {
                return this.rowIDField;
            }
            set
            {
                this.rowIDField = value;
                this.RaisePropertyChanged("rowID");
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "nonNegativeInteger")]
        public string rowOrder
        {
            get
            {
                return this.rowOrderField;
            }
            set
            {
                this.rowOrderField = value;
                this.RaisePropertyChanged("rowOrder");
            }
        }
        /// <remarks/>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <remarks/>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
