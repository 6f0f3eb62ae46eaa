/*
 * Holds a grade array with StartGrade, MTHStartGrade and a modificationRestricted flag.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IGradesType {
        string StartGrade {get; set;}
        string MTHStartGrade {get; set;}
        IGradeType[] Grade {get; set;}
        bool modificationRestricted {get; set;}
    }
}
