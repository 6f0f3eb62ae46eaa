/*
 * Describes a location by name and coordinates, with an optional harvest date, on top of the user
 * ID, info and version contracts.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICommonLocationDefinitionType : IHasLocationUserID, IHasLocationInfo, IHasLocationVersion {
        DateTime HarvestDate {get; set;}

        /// <summary>
        /// False means HarvestDate is unset, because a DateTime cannot be null.
        /// </summary>
        bool HarvestDateSpecified {get; set;}
        
        ICoordinatesType LocationCoordinates {get; set;}

        string LocationName {get; set;}
    }
}
