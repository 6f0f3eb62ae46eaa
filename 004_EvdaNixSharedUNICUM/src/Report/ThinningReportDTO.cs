/*
 * Describes a report built from the GallringWeb SumDTO, with one summary for the whole object and
 * one per SubareaDTO. Each of these has an Envelope bounding box. The image byte arrays are marked
 * obsolete in favour of a separate request.
 */
using System;
using EvdaNix.Shared.UNICUM.GallringWeb;

namespace EvdaNix.Shared.UNICUM.Report
{
    public class ThinningReportDTO
    {
        public string ObjectUserId { get; set; }
        public string ObjectName { get; set; }
        public DateTime? EndDate { get; set; }
        public string ContractNummer { get; set; }
        public SumDTO DataSummary { get; set; }
        public Envelope GeographicEnvelope { get; set; }
        public SubareaDTO[] Subareas { get; set; }
        [Obsolete("Use a separate request")]
        public byte[] ImageOverview { get; set; }
    }

    public class SubareaDTO
    {
        [Obsolete("Use a separate request")]
        public byte[] ImageGallringssyrka { get; set; }
        [Obsolete("Use a separate request")]
        public byte[] ImageVolymEfterGallring { get; set; }
        public SumDTO DataSummary { get; set; }
        public Envelope GeographicEnvelope { get; set; }
    }

    public class Envelope
    {
        /// <summary>
        /// The parameters run xMin, yMin, xMax, yMax, which differs from the property order. There
        /// is no check that the minimums lie below the maximums, and no parameterless constructor.
        /// </summary>
        public Envelope(double xMin, double yMin, double xMax, double yMax)
        {
            this.XMin = xMin;
            this.YMin = yMin;
            this.XMax = xMax;
            this.YMax = yMax;
        }
        public double XMin { get; set; }
        public double XMax { get; set; }
        public double YMin { get; set; }
        public double YMax { get; set; }
    }
}
