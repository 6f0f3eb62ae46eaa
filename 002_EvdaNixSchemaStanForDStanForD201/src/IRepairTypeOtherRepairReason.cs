/*
 * Carries a free-form repair reason as a name in otherRepairReasonName plus a text Value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IRepairTypeOtherRepairReason {
        
        string otherRepairReasonName {
            get;
            set;
        }

        string Value {
            get;
            set;
        }
    }
}
