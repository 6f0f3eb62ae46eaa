/*
 * A bark function variant that holds a decimal ConstantA and FactorB.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface ISwedishZaccoType : IBarkFunctionItemType {
        
        decimal ConstantA {
            get;
            set;
        }
        
        decimal FactorB {
            get;
            set;
        }
    }
}
