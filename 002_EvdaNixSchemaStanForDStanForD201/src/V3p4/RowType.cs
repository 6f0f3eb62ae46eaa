using System;
using System.Xml.Serialization;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using System.Diagnostics;
using System.ComponentModel;

namespace EvdaNix.Schema.StanForD.StanForD2010.V3p4 {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:skogforsk:stanford2010")]
    public class RowType : EvdaNix.Schema.StanForD.StanForD2010.V2p1.IRowType, IRowType, System.ComponentModel.INotifyPropertyChanged {
        
        private string operatorKeyField;
        
        private ModificationDateType modificationDateField;
        
        private CoordinatesType coordinatesField;
        
        private ColumnDataType[] columnDataField;
        
        private string rowIDField;

        private string rowOrderField;

        IModificationDateType IRowType.ModificationDate { get => this.ModificationDate; set => this.ModificationDate = value as ModificationDateType; }
        
        EvdaNix.Schema.StanForD.StanForD2010.ICoordinatesType IRowType.Coordinates { get => this.Coordinates; set => this.Coordinates = value as CoordinatesType; }
        
        IColumnDataType[] IRowType.ColumnData { get => this.ColumnData; set => this.ColumnData = value as ColumnDataType[] ?? (value == null ? null : Array.ConvertAll(value, item => item as ColumnDataType)); }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger", Order=0)]
        public string OperatorKey {
            get {
                return this.operatorKeyField;
            }
            set {
                this.operatorKeyField = value;
                this.RaisePropertyChanged("OperatorKey");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public ModificationDateType ModificationDate {
            get {
                return this.modificationDateField;
            }
            set {
                this.modificationDateField = value;
                this.RaisePropertyChanged("ModificationDate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public CoordinatesType Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
                this.RaisePropertyChanged("Coordinates");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ColumnData", Order=3)]
        public ColumnDataType[] ColumnData {
            get {
                return this.columnDataField;
            }
            set {
                this.columnDataField = value;
                this.RaisePropertyChanged("ColumnData");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string rowID {
            get {
                return this.rowIDField;
            }
            set {
                this.rowIDField = value;
                this.RaisePropertyChanged("rowID");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string rowOrder {
            get {
                return this.rowOrderField;
            }
            set {
                this.rowOrderField = value;
                this.RaisePropertyChanged("rowOrder");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
