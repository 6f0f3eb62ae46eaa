/*
 * Holds the decimal ConstantA, FactorB, FactorC and ToleranceD of a sound knot function, the grade
 * it gives and the grades it includes.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISoundKnotFunctionType {

        decimal ConstantA {
            get;
            set;
        }

        decimal FactorB {
            get;
            set;
        }

        decimal FactorC {
            get;
            set;
        }

        decimal ToleranceD {
            get;
            set;
        }

        string SoundKnotFunctionGrade {
            get;
            set;
        }

        /// <summary>
        /// GradeIncluded is an array of grade strings, so one function can cover several grades.
        /// </summary>
        string[] GradeIncluded {
            get;
            set;
        }

        bool modificationRestricted {
            get;
            set;
        }
    }
}
