using System;
using System.IO;
using SilviA.Classes;
using Xunit;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace Tests
{
    /// <summary>
    /// 008's screen jobs whose computation runs in classes that load without WPF.
    /// </summary>
    public class ScreensTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", "screens", name);
        }

        /// <summary>
        /// Two 3.6 productions of one machine merge into one file holding the stems of both.
        /// </summary>
        [Fact]
        public void CombineHprMergesTheStemsOfTwoProductions()
        {
            string output = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

            var result = CombineHpr.CombineFiles(new[] { DataFile("hpr1.xml"), DataFile("hpr2.xml") }, output);

            Assert.Equal(CombineHpr.CombineProductionFileErrors.NoErrors, result);
            var merged = V3p6.HarvestedProductionType.Deserialize(output);
            Assert.Equal(new[] { "1", "2" }, Array.ConvertAll(merged.Machine[0].Stem, s => s.StemKey));
        }
    }
}
