/*
 * Defines a named and identified data table made of an array of rows.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDataTableType {
        IRowType[] Row {get; set;}
        string tableID {get; set;}
        string tableName {get; set;}
    }
}
