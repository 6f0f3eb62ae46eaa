/*
 * Describes one cell of a data table row, identified by cell and column IDs. The column name, the
 * column order and the cell text are all held as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IColumnDataType {
        string cellID {get; set;}
        
        string columnID {get; set;}
        
        string columnName {get; set;}
        
        string columnOrder {get; set;}
        
        string Value {get; set;}
    }
}
