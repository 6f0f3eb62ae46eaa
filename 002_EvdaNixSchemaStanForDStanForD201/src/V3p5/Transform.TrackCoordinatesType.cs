/*
 * Builds V3p5 track coordinates from V4p0 track coordinates, returning null for default input, and
 * converts arrays element by element.
 */
namespace EvdaNix.Schema.StanForD.StanForD2010.V3p5
{
    public static partial class Transform
    {
        /// <summary>
        /// ObjectKey and SubObjectKey are converted only when their Specified flags are set and are
        /// null otherwise, while TrackingKey is always converted; CoordinateDate and
        /// CableTractionAssist are copied with their own flags.
        /// </summary>
        public static TrackCoordinatesType To(this V4p0.ITrackCoordinatesType x)
        => StanForD2010.Transform.IsDefault(x) ? null : new TrackCoordinatesType
        {
            Latitude = x.Latitude.To(),
            Longitude = x.Longitude.To(),
            Altitude = x.Altitude,
            CoordinateDate = x.CoordinateDate,
            CoordinateDateSpecified = x.CoordinateDateSpecified,
            receiverPosition = x.receiverPosition.To(),
            Extension = x.Extension.To(),
            ObjectKey = x.ObjectKeySpecified ? x.ObjectKey.ToStr() : null,
            SubObjectKey = x.SubObjectKeySpecified ? x.SubObjectKey.ToStr() : null,
            TrackingKey = x.TrackingKey.ToStr(),
            CableTractionAssist = x.CableTractionAssist,
            CableTractionAssistSpecified = x.CableTractionAssistSpecified,
        };

        /// <summary>
        /// Elements are typed as the common StanForD2010 interface, so each goes to the To overload
        /// that accepts that interface.
        /// </summary>
        public static TrackCoordinatesType[] To(this StanForD2010.ITrackCoordinatesType[] xs)
        => xs.To(x => x.To());
    }
}
