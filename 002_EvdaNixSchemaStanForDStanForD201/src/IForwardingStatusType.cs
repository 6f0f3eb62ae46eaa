/*
 * Holds forwarding start and end dates. Only the end date has a Specified flag marking it as
 * present.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface IForwardingStatusType {
        DateTime ForwardEndDate {get; set;}

        bool ForwardEndDateSpecified {get; set;}

        DateTime ForwardStartDate {get; set;}
    }
}
