/*
 * Supplies two string defaults for diameter definitions: a maximum butt diameter and a top
 * position.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.Default {
    
    public static class DiameterDefinitionType 
    {
        public const string DiameterMAXButt = "900";
        public const string DiameterTopPosition = "10";
    }
}
