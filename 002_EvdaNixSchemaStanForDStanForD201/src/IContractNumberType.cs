namespace EvdaNix.Schema.StanForD.StanForD2010 {
    
    public partial interface IContractNumberType {

        /// <summary>
        /// ContractCategory qualifies Value, and both are strings with no fixed list.
        /// </summary>
        string ContractCategory {get; set;}

        string Value {get; set;}
    }
}
