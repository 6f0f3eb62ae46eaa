/*
 * Enum of twenty-six bark function categories, numbered from zero in declaration order.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    
    public enum IBarkFunctionCategoryType {
        /// <summary>
        /// Zero, so an unset field of this type reads as None.
        /// </summary>
        None,
        SwedishZacco,
        German,
        Skogforsk2004Scotspine,
        Skogforsk2004Norwayspruce,
        GermanDistanceBased,
        LogisticTypeBarkModel,
        Consolidated,
        MatrixDiameter,
        MatrixDistanceDBH,
        NonLinearLatitude,
        Logistic,
        ConsolidatedFunction,
        Skogforsk2004,
        Skogforsk2016Spruce,
        Skogforsk2016Birch,
        Swedish,
        NorwayFunctions,
        NorwayDeductions,
        EnglishMachine,
        JonsonWow,
        ConstantValue,
        StandingTree,
        FellTree,
        StackValueOnTree,
        /// <summary>
        /// Value 25; appending after it leaves all earlier numbers unchanged.
        /// </summary>
        StackValueOnPile,
    }
}
