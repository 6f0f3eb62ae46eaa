using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using EvdaNix.SilviCalc;
using EvdaNix.SilviCalc.VirtualCalc;
using EvdaNix.StanForD;
using Xunit;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace Tests
{
    /// <summary>
    /// 006: the bucking simulation (SilviCom over Optimization) on a classic price list or a 2010
    /// product instruction, and VirtualCalc's stem generation. Optimization and the stand generator
    /// keep static state, so these tests share one collection and never run side by side.
    /// </summary>
    [Collection("SilviCalc")]
    public class SilviCalcTests
    {
        private static readonly string Data = Path.Combine(AppContext.BaseDirectory, "data", "006");

        private static List<string> Stems(string name) => new List<string> { Path.Combine(Data, name) };

        /// <summary>
        /// Runs the price list prices.apt (two species, a timber and a pulpwood product each) on
        /// the given stem file.
        /// </summary>
        private static HarvestedProductionInterface_v3p6 Run(SilviCom com, ApteringsmetodEnum method, string stemFile)
        {
            return com.SilviCalcStart(method, Path.Combine(Data, "prices.apt"), Stems(stemFile), CancellationToken.None, new Progress<string>());
        }

        /// <summary>
        /// Every stem has logs, and each log belongs to a product of the stem's species, with its
        /// length and under-bark top diameter (the smaller of the two given) within the product's
        /// classes, and its over-bark top diameter written as Top ob above its Top ub.
        /// </summary>
        private static void AssertLogsWithinClasses(V3p6.MachineHarvestedProductionType machine)
        {
            var products = machine.ProductDefinition.ToDictionary(p => p.ProductKey, p => (V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)p.Item);
            foreach (var stem in machine.Stem)
            {
                var logs = ((V3p6.SingleTreeProcessedStemType)stem.Item).Log;
                Assert.NotEmpty(logs);
                foreach (var log in logs)
                {
                    var product = products[log.ProductKey];
                    Assert.Equal(stem.SpeciesGroupKey, product.SpeciesGroupKey);
                    Assert.InRange(int.Parse(log.LogMeasurement.LogLength), int.Parse(product.LengthDefinition.LengthClass[0].LengthClassLowerLimit), int.Parse(product.LengthDefinition.LengthClassMAX));
                    Assert.InRange(log.LogMeasurement.LogDiameter.Min(d => int.Parse(d.Value)), int.Parse(product.DiameterDefinition.DiameterClasses.DiameterClass[0].DiameterClassLowerLimit), int.Parse(product.DiameterDefinition.DiameterClasses.DiameterClassMAX) - 1);
                    var tops = log.LogMeasurement.LogDiameter.ToDictionary(d => d.logDiameterCategory, d => int.Parse(d.Value));
                    Assert.True(tops[V3p6.LogDiameterCategoryType.Topob] > tops[V3p6.LogDiameterCategoryType.Topub]);
                }
            }
        }

        private static string[] FirstLogProducts(V3p6.MachineHarvestedProductionType machine)
        {
            return machine.Stem.Select(s => ((V3p6.SingleTreeProcessedStemType)s.Item).Log[0].ProductKey).ToArray();
        }

        /// <summary>
        /// Three stems (pine, spruce, thin pine) are bucked within the price list's classes; the two
        /// thick butts give timber, the thin pine only pulpwood.
        /// </summary>
        [Theory]
        [InlineData(ApteringsmetodEnum.Stegvis)]
        [InlineData(ApteringsmetodEnum.Helstam)]
        public void BucksStemsWithinPriceListClasses(ApteringsmetodEnum method)
        {
            var com = new SilviCom();
            var machine = Run(com, method, "stems.stm").HarvestedProduction.Machine.Single();

            Assert.False(com.ErrorFound());
            Assert.Equal(new[] { "Talltimmer", "Tallmassa", "Grantimmer", "Granmassa" }, machine.ProductDefinition.Select(p => ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)p.Item).ProductName));
            AssertLogsWithinClasses(machine);
            Assert.Equal(new[] { "1", "3", "2" }, FirstLogProducts(machine));
        }

        /// <summary>
        /// A stem without grades is reported by its number and left out; a stem file without stems
        /// stops the run.
        /// </summary>
        [Fact]
        public void ReportsBadStems()
        {
            var com = new SilviCom();
            var machine = Run(com, ApteringsmetodEnum.Stegvis, "badstems.stm").HarvestedProduction.Machine.Single();

            Assert.True(com.ErrorFound());
            Assert.Contains("nr 2 ", (string)Assert.Single(com.GetErrors()).Parameters[0]);
            Assert.Equal("1", Assert.Single(machine.Stem).StemKey);

            Assert.ThrowsAny<Exception>(() => Run(new SilviCom(), ApteringsmetodEnum.Stegvis, "nostems.stm"));
        }

        /// <summary>
        /// The same products as a 3.6 product instruction, with the species groups (Swedish Zacco
        /// bark) from the instruction in the folder; each species group keeps its bark parameters.
        /// </summary>
        [Fact]
        public void BucksStemsWithinProductInstructionClasses()
        {
            var productInstruction = new ProductInstructionInterface_v3p6();
            productInstruction.LoadProductDefinitionFile(Path.Combine(Data, "products.pin"));

            var com = new SilviCom();
            var machine = com.SilviCalcStart(ApteringsmetodEnum.Stegvis, new List<V3p6.ProductInstructionType> { productInstruction.ProductInstruction }, Stems("stems.stm"), Data, CancellationToken.None, new Progress<string>()).HarvestedProduction.Machine.Single();

            Assert.False(com.ErrorFound());
            AssertLogsWithinClasses(machine);
            Assert.Equal(new[] { "1", "3", "2" }, FirstLogProducts(machine));
            Assert.All(machine.SpeciesGroupDefinition, g => Assert.Equal((2m, 0.05m), (((V3p6.SwedishZaccoType)g.BarkFunction.Item).ConstantA, ((V3p6.SwedishZaccoType)g.BarkFunction.Item).FactorB)));
        }

        /// <summary>
        /// Bucking criteria in the first two products' matrices (First on Talltimmer's first cell,
        /// Last on Tallmassa's) stay with those products, and the other products keep none.
        /// </summary>
        [Fact]
        public void KeepsBuckingCriteriaOnTheirOwnProducts()
        {
            var productInstruction = new ProductInstructionInterface_v3p6();
            productInstruction.LoadProductDefinitionFile(Path.Combine(Data, "products.pin"));
            foreach (var (index, criterion) in new[] { (0, V3p6.BuckingCriteriaType.First), (1, V3p6.BuckingCriteriaType.Last) })
            {
                var cell = productInstruction.ProductInstruction.ProductDefinition[index].Item.ProductMatrixes.ProductMatrixItem[0];
                (cell.BuckingCriteria, cell.BuckingCriteriaSpecified) = (criterion, true);
            }

            var machine = new SilviCom().SilviCalcStart(ApteringsmetodEnum.Stegvis, new List<V3p6.ProductInstructionType> { productInstruction.ProductInstruction }, Stems("stems.stm"), Data, CancellationToken.None, new Progress<string>()).HarvestedProduction.Machine.Single();

            Assert.Equal(new[] { V3p6.BuckingCriteriaType.bcDefinedByOversizeTwoDecimals, V3p6.BuckingCriteriaType.bcDefinedByNetto, V3p6.BuckingCriteriaType.bcDefinedByCell, V3p6.BuckingCriteriaType.bcDefinedByCell },
                machine.ProductDefinition.Select(p => ((V3p6.ClassifiedProductDefinitionMachineHarvestedProductionType)p.Item).ProductMatrixes.ProductMatrixItem[0].BuckingCriteria));
        }

        private static List<Stem> CreateStems()
        {
            var stemFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".stm");
            try
            {
                new VirtualCom().CreateStemFile(Path.Combine(Data, "stand.xml"), stemFile, CancellationToken.None, new Progress<string>());
                return new StmFil(stemFile).HandleStemFil().ToList();
            }
            finally
            {
                File.Delete(stemFile);
            }
        }

        /// <summary>
        /// The stem file holds the stand's trees: per species, as many stems in each 2 cm class
        /// (breast-height diameter) as the stand asks for, each starting with grade 1.
        /// </summary>
        [Fact]
        public void CreatesStemFileOfTheStand()
        {
            var stems = CreateStems();

            Assert.All(stems, s => Assert.True(s.StemIsOK && s.QualityList[0].quality == 1));
            var classes = stems.GroupBy(s => s.TradslagsNamn).ToDictionary(g => g.Key, g => g.GroupBy(s => s.DBH / 20 * 2).OrderBy(c => c.Key).Select(c => c.Key + ":" + c.Count()));
            Assert.Equal(new[] { "20:4", "24:3", "30:2" }, classes["Tall"]);
            Assert.Equal(new[] { "16:3", "22:2" }, classes["Gran"]);
        }

        // Rules the jobs rest on.

        /// <summary>
        /// Stems are matched to the price list's species by name, not by position: a stem file
        /// listing spruce before pine gives the same species and logs.
        /// </summary>
        [Fact]
        public void MatchesStemSpeciesByName()
        {
            var machine = Run(new SilviCom(), ApteringsmetodEnum.Stegvis, "stems-reversed.stm").HarvestedProduction.Machine.Single();

            Assert.Equal(new[] { "1", "2", "1" }, machine.Stem.Select(s => s.SpeciesGroupKey));
            AssertLogsWithinClasses(machine);
        }

        /// <summary>
        /// The generator's seeds are set anew for every run, so a stand gives the same stems each
        /// time.
        /// </summary>
        [Fact]
        public void CreatesTheSameStemsEachRun()
        {
            var profiles = CreateStems().Select(s => string.Join(" ", s.DiameterPerDmOb)).ToList();

            Assert.Equal(profiles, CreateStems().Select(s => string.Join(" ", s.DiameterPerDmOb)));
        }

        /// <summary>
        /// Messages from reading the price list (an obsolete variable 164,2) are still held after
        /// the run, beside the simulation's own.
        /// </summary>
        [Fact]
        public void KeepsPriceListMessagesAfterTheRun()
        {
            var aptFile = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".apt");
            File.WriteAllText(aptFile, File.ReadAllText(Path.Combine(Data, "prices.apt")) + "164 2 1~\n");
            try
            {
                var com = new SilviCom();
                com.SilviCalcStart(ApteringsmetodEnum.Stegvis, aptFile, Stems("stems.stm"), CancellationToken.None, new Progress<string>());

                Assert.True(com.ErrorFound());
                Assert.Contains(com.GetErrors(), m => m.MessageCode == "WARNING_USING_OLD_VARIABLE");
            }
            finally
            {
                File.Delete(aptFile);
            }
        }
    }
}
