/*
 * Loads one quality control report from a stream into the HarvestingQualityControlType property,
 * but only when the filename ends in .hqc; HarvestingQualityControl returns that same property.
 */
using System;
using System.IO;
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace EvdaNix.StanForD
{
    /// <summary>
    /// Holds one StanForD 2010 v3.6 quality control report; it can also be set directly through the
    /// public HarvestingQualityControlType property.
    /// </summary>
    public class HarvestingQualityControlInterface_v3p6
    {
        public void LoadHarvestingQualityControlFile(string filename, Stream data)
        {
            try
            {
                string extension = Path.GetExtension(filename);
                // Path.GetExtension returns null only for a null filename, and then the property
                // keeps its previous value.
                if (extension == null)
                    return;

                // The comparison ignores case, so ".HQC" also loads; any other extension returns
                // without an error and without loading.
                if (extension.ToLower() == ".hqc")
                {
                    HarvestingQualityControlType = StanForD2010Helpers.LoadStanForD2010File<HarvestingQualityControlType>(data, false);
                }
            }
            catch
            {
                // Any exception from the steps above is replaced by this general one.
                throw new Exception("Det gick inte att ladda filen.");
            }
        }

        public HarvestingQualityControlType HarvestingQualityControl => HarvestingQualityControlType;

        public HarvestingQualityControlType HarvestingQualityControlType { get; set; }
    }
}
