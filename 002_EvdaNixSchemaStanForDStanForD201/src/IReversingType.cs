/*
 * Records one reversing: an IReasonReversingType reason plus start and end positions, with both
 * positions held as strings.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public partial interface IReversingType {
        
        IReasonReversingType ReasonReversing {
            get;
            set;
        }

        string ReversingStartPosition {
            get;
            set;
        }

        string ReversingEndPosition {
            get;
            set;
        }
    }
}
