/*
 * Describes a grade by its number and name, both held as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IGradeType {
        string GradeNumber {get; set;}
        string GradeName {get; set;}
    }
}
