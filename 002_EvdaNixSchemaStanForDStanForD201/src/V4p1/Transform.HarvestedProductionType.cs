/*
 * Converts a whole harvested-production document to V4p1. When the header has no ModificationDate,
 * the current local time is passed to the machine conversion, so definitions without a date of
 * their own still receive one.
 */
using System;

namespace EvdaNix.Schema.StanForD.StanForD2010.V4p1
{
    public static partial class Transform
    {
        public static HarvestedProductionType To(this IHarvestedProductionType x) =>
          !StanForD2010.Transform.IsDefault(x)
            ? new HarvestedProductionType
            {
                HarvestedProductionHeader = x.HarvestedProductionHeader.To(),
                Machine = x.Machine.To(x.HarvestedProductionHeader.ModificationDate ?? new ModificationDateType { Value = DateTime.Now }),
                Extension = x.Extension.To()
            }
            : null;
    }
}
