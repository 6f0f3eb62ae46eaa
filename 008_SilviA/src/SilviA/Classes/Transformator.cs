/*
 * Converts longitude/latitude pairs from one spatial reference system to another with ProjNet, and
 * formats decimal degrees as degrees, minutes and seconds. Create hands out one shared instance
 * per source/target SRID pair from a static cache and builds that pair's transformation only on
 * its first request. SRID 4326 maps to ProjNet's built-in WGS84 system, and any other SRID is
 * parsed from WKT text in an embedded resource. When only a target is given, the source is 4326.
 */
using EvdaNix.Extensions;
using ProjNet.IO.CoordinateSystems;
using ProjNet.CoordinateSystems;
using ProjNet.CoordinateSystems.Transformations;
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Reflection;
using System.Text;


namespace SilviA.Classes
{
    public class Transformator
    {
        private readonly ICoordinateTransformation _transformation;
        private const int _defaultSourceSRID = 4326;
        
        private Transformator(ICoordinateTransformation transformation)
        {
            this._transformation = transformation;
        }

        /// <summary>
        /// Keyed by the ordered pair, so (4326, X) and (X, 4326) are cached as separate instances,
        /// and entries are never removed.
        /// </summary>
        private static readonly ConcurrentDictionary<(int sourceSRID, int targetSRID), Transformator> _cache = new();

        private static readonly CoordinateTransformationFactory _coordinateTransformationFactory = new();
        
        public static Transformator Create(int targetSRID)
        {
            return Create(_defaultSourceSRID, targetSRID);
        }

        public static Transformator Create(int sourceSRID, int targetSRID)
        {
            return _cache.GetOrAdd((sourceSRID, targetSRID), k =>
            {
                var sourceCS = GetCoordinateSystem(k.sourceSRID);
                var targetCS = GetCoordinateSystem(k.targetSRID);
                var transformation = _coordinateTransformationFactory.CreateFromCoordinateSystems(sourceCS!, targetCS!);
                return new(transformation);
            });
        }

        private static CoordinateSystem? GetCoordinateSystem(int SRID)
        {
            switch (SRID)
            {
                case _defaultSourceSRID: // WGS84 (lon, lat)
                    return GeographicCoordinateSystem.WGS84;
                default:
                    // An SRID with no matching embedded resource, or an empty one, ends in an
                    // exception here. The exception propagates out of Create, and nothing is
                    // cached for that pair.
                    var wkt = _ReadWKT(SRID);
                    if (string.IsNullOrEmpty(wkt))
                        throw new Exception($"Unknown SRID '{SRID}'!");

                    return CoordinateSystemWktReader.Parse(wkt) as CoordinateSystem;
            }
        }

        private static string? _ReadWKT(int SRID)
        {
            var assembly = Assembly.GetExecutingAssembly();
            // The resource name is the namespace plus the SRID, so SRID 1234 is looked up as
            // SilviA.Classes.1234.txt.
            var resourceName = $"SilviA.Classes.{SRID}.txt";
            using (var stream = assembly.GetManifestResourceStream(resourceName))
            {
                if (stream == null)
                    return null;
                using (var reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public (double lon, double lat) Transform(double longitude, double latitude)
        {
            // The point goes in as x, y, which here means longitude first, and the result is read
            // back in the same order.
            var res = _transformation.MathTransform.Transform(new[] { longitude, latitude });
            return (res[0], res[1]);
        }

        public static (int degrees, int minutes, decimal seconds) ToDMS(decimal decimalDegrees)
        {
            // The cast truncates toward zero, so only degrees carries the sign. For example, -12.5
            // gives degrees -12, minutes |-0.5|·60 = 30 and seconds 0.
            int degrees = (int)decimalDegrees;
            decimal minutesDecimal = Math.Abs(decimalDegrees - degrees) * 60;
            int minutes = (int)minutesDecimal;
            decimal seconds = (minutesDecimal - minutes) * 60;
            return (degrees, minutes, seconds);
        }

        public static string ToDMSFormat(decimal decimalDegrees)
        {
            var (degrees, minutes, seconds) = ToDMS(decimalDegrees);
            // Seconds are printed with all the decimal digits the value carries, with no rounding.
            return $"{degrees}° {minutes}' {seconds}\"";
        }
    }
}
