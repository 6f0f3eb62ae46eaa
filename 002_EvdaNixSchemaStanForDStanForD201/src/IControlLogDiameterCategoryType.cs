/*
 * Defines two control log diameter categories, ub at 0 and ob at 1.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public enum IControlLogDiameterCategoryType {
        ub,
        ob,
    }
}
