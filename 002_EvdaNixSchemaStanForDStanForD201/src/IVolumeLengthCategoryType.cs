/*
 * Lists how log length enters volume: physical length, length as defined in length classes, or one
 * of two rounding rules.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    public enum IVolumeLengthCategoryType {
        
        Physicallengthcm,
        
        LengthasdefinedinLengthClasses,
        
        Roundeddownwardstonearestdmmodule,
        
        Roundedtonearestmiddm,
    }
}
