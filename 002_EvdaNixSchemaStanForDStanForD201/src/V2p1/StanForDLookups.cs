namespace EvdaNix.Schema.StanForD.StanForD2010.V2p1 {
    
    /// <summary>
    /// Fixed keys used when looking things up in a 2.1 message.
    /// </summary>
    public static class StanForDLookups {
        
        /// <summary>
        /// Species group key that stands for all species groups at once.
        /// </summary>
        public const string SingleSpeciesAllKey = "GLOBAL";
    }
}
