/*
 * Adds a boom extension string and a positioning category to the boom angle inherited from
 * IHasBoomAngle.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IBoomPositioningType : IHasBoomAngle {
        string BoomExtension {get; set;}
        
        IBoomPositioningCategoryType boomPositioningCategory {get; set;}
    }
}
