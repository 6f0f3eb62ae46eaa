/*
 * Holds a grade value string and the position where that grade starts.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IGradeValueType {
        string gradeStartPosition {get; set;}
        string Value {get; set;}
    }
}
