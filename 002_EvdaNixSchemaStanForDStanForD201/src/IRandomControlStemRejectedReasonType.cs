/*
 * Lists the reasons a control stem was or was not rejected; Notrejected is the first member, so it
 * is the enum's default value.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IRandomControlStemRejectedReasonType {
        
        Notrejected,
        
        Stemdefect,
        
        Outofreach,
        
        Partofstemmixedupwithotherstems,
        
        Poorweather,
        
        Buckingsystemerror,
        
        Caliperbroken,
        
        Otherreasonsnotdefined,
    }
}
