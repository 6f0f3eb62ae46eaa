using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using EvdaNix.Helpers;
using EvdaNix.Schema.StanForD;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.Properties;
using SilviA.ViewModel;
using Xunit;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The production viewer's handler (SilviA.ViewModel.HarvestedProductionHandler) holds WPF
    /// types (Visibility) and does not load here. Its summary per species and product is built by
    /// DataTableBuilderHandler, which it calls on the file read through the 4.1 schema; its key
    /// figures by SummaryTableBuilder, on codes from the key figure settings page, which these
    /// tests change for their time.
    /// </summary>
    [Collection("SilviCalc")]
    public class HarvestedProductionTests
    {
        static string Data(params string[] path)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", Path.Combine(path));
        }

        /// <summary>
        /// Logs and volumes are summed per species and product; a stem with a log of a product the
        /// file does not define is reported by its stem number.
        /// </summary>
        [Fact]
        public void HprSummaryPerSpeciesAndProduct()
        {
            var production = V4p1.HarvestedProductionType.Deserialize(Data("008", "screens", "hprsummary.hpr"), true, null);

            DataTable table = new DataTableBuilderHandler().AddProductInformation(production, false, out List<string> messages);

            var rows = table.Rows.Cast<DataRow>().Select(r => string.Format(CultureInfo.InvariantCulture, "{0} {1} {2} {3:0.00} {4:0.00}", r["Species"], r["Product"], r["NumberOfLogs"], r["VolumeM3Sub"], r["VolumeM3Sob"])).ToList();
            Assert.Equal(new[] { "Tall Timmer 2 0.35 0.43", "Gran Massaved 1 0.10 0.12" }, rows);
            Assert.Equal(new[] { "3" }, messages);
        }

        /// <summary>
        /// With CombineDroppedStems on, the handler merges stem 18 of logs.pri (DBH 240) into stem
        /// 17 (last log butt 260 mm) and empties its slot (HarvestedProductionHandler.ProductionCalculation.cs); the
        /// summary it then builds skips the slot and holds both stems' logs under the one stem.
        /// </summary>
        [Fact]
        public void MergedDroppedStemsSlotIsSkipped()
        {
            var production = Transform.ToV4p1(PriFil.ConvertPriToHprV2(Data("003", "classic", "logs.pri")).HarvestedProduction);
            var stems = production.Machine[0].Stem;
            var stem = (V4p1.SingleTreeProcessedStemType)stems[0].Item;
            stem.Log = stem.Log.Concat(((V4p1.SingleTreeProcessedStemType)stems[1].Item).Log).ToArray();
            stems[1] = null;

            DataTable table = new DataTableBuilderHandler().AddProductInformation(production, true, out List<string> messages);

            var row = Assert.Single(table.Rows.Cast<DataRow>());
            Assert.Equal(("1#Tall#", "Talltimmer", 2, 0.27m, 0.3234m), ((string)row["Species"], (string)row["Product"], (int)row["NumberOfLogs"], (decimal)row["VolumeM3Sub"], (decimal)row["VolumeM3Sob"]));
            Assert.Empty(messages);
        }

        /// <summary>
        /// A report whose products carry no modification date opens: the handler's product list
        /// casts each date (HarvestedProductionHandler.StandInformationAndSummaryRows.cs), which gives no date.
        /// </summary>
        [Fact]
        public void ProductWithoutModificationDateGivesNoDate()
        {
            var production = V4p1.HarvestedProductionType.Deserialize(Data("003", "sf2010", "production.hpr"), true, null);

            var dates = production.Machine[0].ProductDefinition.Select(p => p.Item).OfType<V4p1.CommonProductDefinitionType>().Select(p => (DateTime)p.ModificationDate);

            Assert.Equal(new[] { default(DateTime), default(DateTime) }, dates);
        }

        /// <summary>
        /// The codes OK on the key figure settings page stores are joined by "," alone, as the
        /// handler splits them, so every code matches; the key figure table the handler builds
        /// from the rows it fills shows the shares, averages and median top diameters.
        /// </summary>
        [Fact]
        public void KeyFiguresMatchEverySavedCodeAndShowTheirShares()
        {
            string keyFigureSettings = Settings.Default.KeyFigureSettings;
            string combineDroppedStems = Settings.Default.CombineDroppedStems;
            var culture = CultureInfo.CurrentCulture;
            try
            {
                var settings = new KeyFigureSettingsViewModel();
                var pine = new SpecieKeyFigureDefinitionItem { SpecieName = "Tall", SpecieUserId = "SE1_Tall", WoodFaultDiameterLimit = 150 };
                pine.TimberProductCollection.Add(new IDValueObject("", "010"));
                pine.TimberProductCollection.Add(new IDValueObject("", "011"));
                pine.WoodFaultProductCollection.Add(new IDValueObject("", "100"));
                settings.SpeciesList.Clear();
                settings.SpeciesList.Add(pine);
                settings.SaveSettings();

                var definition = Settings.Default.KeyFigureSettings.Trim().Deserialize<KeyFigureDefinition>().SpeciesKeyFigureDefinition.Single();
                Assert.Equal(("010,011", "100"), (definition.TimberProductCodes, definition.WoodFaultProductCodes));

                CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
                var row = new KeyFigureSummaryRow
                {
                    SpecieName = "Tall", NumberOfStems = 2, NumberOfLogs = 3, NumberOfTimberLogs = 2, NumberOfRootTimberLogs = 2, NumberOfManualCuts = 1, NumberOfManualCutsOnTimber = 1,
                    VolumeSob = 0.62m, VolumeSub = 0.50m, TotalTimberProductVolumeSub = 0.40m, TotalTimberVolumeWfSub = 0.40m, TotalWoodFaultVolumeSub = 0.10m,
                    TopDiameterLastCut = new List<int> { 180, 200 }, TopDiameterLastTimberCut = new List<int> { 180 },
                };
                DataTable table = App.Threading.SummaryTableBuilder.BuildSummaryTable(new List<KeyFigureSummaryRow> { row });

                var tall = table.Rows.Cast<DataRow>().Select(r => r["Tall"].ToString()).ToList();
                Assert.Equal(new[] { "2", "0.5", "0.25", "", "3", "2", "0.80", "", "0.33", "0.50", "0.00", "", "0.20", "0.20", "0", "", "190.0", "180.0" }, tall);
            }
            finally
            {
                CultureInfo.CurrentCulture = culture;
                Settings.Default.KeyFigureSettings = keyFigureSettings;
                Settings.Default.CombineDroppedStems = combineDroppedStems;
            }
        }

        /// <summary>
        /// Save in the 2.1 view writes the report it opened through the 4.1 schema back in 2.1
        /// (General.Save, whose class holds WPF types, serializes it so).
        /// </summary>
        [Fact]
        public void ReportOfThe21ViewIsSavedIn21()
        {
            var production = V4p1.HarvestedProductionType.Deserialize(Data("002", "hpr21.hpr"), true, null);
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".hpr");
            try
            {
                Transform.ToV2p1(production).Serialize(path, CompressionMethod.None);

                Assert.Equal("2.1", (string)XDocument.Load(path).Root.Attribute("version"));
                Assert.Equal(production.Machine[0].Stem.Length, V4p1.HarvestedProductionType.Deserialize(path, true, null).Machine[0].Stem.Length);
            }
            finally
            {
                File.Delete(path);
            }
        }

        /// <summary>
        /// A .pri opens in the 2.1 view, converted (ConvertPriToHprV2) and read through the 4.1
        /// schema. The logs of production.pri have no diameters, so the handler's calculation
        /// ends on its stem 17 in a StemReaderException, in the language file's text, once the
        /// tables are filled, the product table among them; the view shows it and the report.
        /// </summary>
        [Fact]
        public void PriWithAnUnreadableStemGivesItsMessageAndTheReport()
        {
            var production = Transform.ToV4p1(PriFil.ConvertPriToHprV2(Data("003", "classic", "production.pri")).HarvestedProduction);

            DataTable table = new DataTableBuilderHandler().AddProductInformation(production, false, out _);

            Assert.Null(((V4p1.SingleTreeProcessedStemType)Assert.Single(production.Machine[0].Stem).Item).Log[0].LogMeasurement.LogDiameter);
            Assert.Equal("Talltimmer", Assert.Single(table.Rows.Cast<DataRow>())["Product"]);
            Assert.NotEqual(MessageId.FelledStemError, LanguageHandler.GetLanguageText(MessageId.FelledStemError));
            Assert.StartsWith("2 ", string.Format(LanguageHandler.GetLanguageText(MessageId.FelledStemErrorMultipleStems), 2));
        }

        /// <summary>
        /// The stand information total (StandInformationRow.AddRow, as the production view merges
        /// its species groups) gives each diameter class its share of all merged stems in row 6;
        /// trees counted without volume for the average give an average stem of 0.
        /// </summary>
        [Fact]
        public void StandInformationTotalGivesEachClassItsShareOfTheStems()
        {
            var pine = new StandInformationRow();
            pine.BestandTable.Rows[5][1] = 3m;
            var spruce = new StandInformationRow();
            spruce.BestandTable.Rows[5][2] = 1m;
            spruce.NrOfTrees = 1;
            var total = new StandInformationRow();

            total.AddRow(pine);
            total.AddRow(spruce);

            Assert.Equal((75m, 25m), ((decimal)total.BestandTable.Rows[6][1], (decimal)total.BestandTable.Rows[6][2]));
            Assert.Equal((0m, 0m), (total.AverageStemM3sob, total.AverageStemM3sub));
        }
    }
}
