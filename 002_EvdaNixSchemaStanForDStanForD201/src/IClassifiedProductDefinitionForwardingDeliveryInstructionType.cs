/*
 * Adds a product creation date to the common product definition contract. DateTime cannot be null,
 * so the paired Specified flag is what tells an absent date from a set one.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface IClassifiedProductDefinitionForwardingDeliveryInstructionType : ICommonProductDefinitionType, IProductDefinitionItemType, IHasExtension, IHasProductInfo, IHasProductVersion {
        DateTime ProductCreationDate {get; set;}

        bool ProductCreationDateSpecified {get; set;}
    }
}
