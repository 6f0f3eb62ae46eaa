/*
 * Defines a named and identified group of data tables, and is the base of the production and
 * operational monitoring groups.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IDataTableGroupType {
        IDataTableType[] DataTable {get; set;}

        string tableGroupID {get; set;}

        string tableGroupName {get; set;}
    }
}
