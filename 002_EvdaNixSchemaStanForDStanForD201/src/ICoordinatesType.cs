/*
 * Describes a geographic position: latitude and longitude objects, an altitude, and an optional
 * timestamp whose presence CoordinateDateSpecified flags.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010 {
    using System;
    
    public partial interface ICoordinatesType {
        decimal Altitude {get; set;}

        DateTime CoordinateDate {get; set;}

        bool CoordinateDateSpecified {get; set;}

        ILatitudeType Latitude {get; set;}

        ILongitudeType Longitude { get; set; }

    }
}
