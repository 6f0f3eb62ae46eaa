/*
 * Models one table row as an array of column data with coordinates and a modification date,
 * identified by rowID and ordered by rowOrder.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IRowType {
        
        IColumnDataType[] ColumnData {
            get;
            set;
        }
        
        ICoordinatesType Coordinates {
            get;
            set;
        }
        
        IModificationDateType ModificationDate {
            get;
            set;
        }
        
        string rowID {
            get;
            set;
        }
        
        /// <summary>
        /// rowOrder is text, so a caller that sorts rows by number has to parse it first.
        /// </summary>
        string rowOrder {
            get;
            set;
        }
    }
}
