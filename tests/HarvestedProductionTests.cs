using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using SilviA.ViewModel;
using Xunit;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The production viewer's handler (SilviA.ViewModel.HarvestedProductionHandler) holds WPF
    /// types (Visibility) and does not load here. Its summary per species and product is built by
    /// DataTableBuilderHandler, which it calls on the file read through the 4.1 schema.
    /// </summary>
    public class HarvestedProductionTests
    {
        /// <summary>
        /// Logs and volumes are summed per species and product; a stem with a log of a product the
        /// file does not define is reported by its stem number.
        /// </summary>
        [Fact]
        public void HprSummaryPerSpeciesAndProduct()
        {
            var production = V4p1.HarvestedProductionType.Deserialize(Path.Combine(AppContext.BaseDirectory, "data", "008", "screens", "hprsummary.hpr"), true, null);

            DataTable table = new DataTableBuilderHandler().AddProductInformation(production, false, out List<string> messages);

            var rows = table.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3:0.00} {4:0.00}", r["Species"], r["Product"], r["NumberOfLogs"], r["VolumeM3Sub"], r["VolumeM3Sob"])).ToList();
            Assert.Equal(new[] { "Tall Timmer 2 0.35 0.43", "Gran Massaved 1 0.10 0.12" }, rows);
            Assert.Equal(new[] { "3" }, messages);
        }
    }
}
