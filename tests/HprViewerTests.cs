using System;
using System.IO;
using System.Linq;
using App.Threading;
using SilviA.Classes;
using SilviA.ViewModel;
using Xunit;
using Transform = EvdaNix.Schema.StanForD.StanForD2010.Transform;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// The HPR views (2.1 and 3.6 HarvestedProductionUserControl) read a report through the 4.1
    /// schema and hand it to SilviA.ViewModel.HarvestedProductionHandler, which holds WPF types
    /// (Visibility) and does not load here. These tests follow the loading through the classes
    /// beneath it that do load: the operator lists the handler builds at load
    /// (OperatorPresentationHandler) and the SPI/PIN panels' view models that the views fill.
    /// </summary>
    public class HprViewerTests
    {
        static V4p1.HarvestedProductionType Read(string name)
        {
            return V4p1.HarvestedProductionType.Deserialize(Path.Combine(AppContext.BaseDirectory, "data", "002", name), true, null);
        }

        /// <summary>
        /// A report opens also when its machine defines no operator: the handler's operator list
        /// is then empty, and its extended list holds only "operator not defined".
        /// </summary>
        [Theory]
        [InlineData("hpr41.hpr", 1)]
        [InlineData("hpr41b.hpr", 0)]
        public void EveryReportGivesItsOperatorList(string name, int operators)
        {
            var machine = Read(name).Machine[0];

            Assert.Equal(operators, OperatorPresentationHandler.GetOperatorList(machine.OperatorDefinition, false).Count);
        }

        /// <summary>
        /// The SPI/PIN panel of the view that opens the report (2.1 view for a 2.1 report, 3.6 view
        /// for the others) gets the report's species and classified products in its own version,
        /// also when they carry no modification date.
        /// </summary>
        [Theory]
        [InlineData("hpr21.hpr")]
        [InlineData("hpr36.hpr")]
        [InlineData("hpr41b.hpr")]
        public void SpiPinPanelListsTheReportsSpeciesAndProducts(string name)
        {
            var production = Read(name);
            int species = production.Machine[0].SpeciesGroupDefinition?.Length ?? 0;
            int products = production.Machine[0].ProductDefinition?.Count(p => p.Item is V4p1.ClassifiedProductDefinitionMachineHarvestedProductionType) ?? 0;

            if (name == "hpr21.hpr")
            {
                var harvester = Transform.ToV2p1(production).Machine[0];
                var panel = new ForestDataViewModel();
                panel.LoadHarvestedProductions(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);
                Assert.Equal(species, panel.SpeciesPresentationClassList.Count);
                Assert.Equal(products, panel.ProductPresentationClassList.Count);
            }
            else
            {
                var harvester = Transform.ToV3p6(production).Machine[0];
                var panel = new SelectionViewModelHelper();
                panel.LoadHarvestedPresentations(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);
                Assert.Equal(species, panel.SpeciesPresentationClassList.Count);
                Assert.Equal(products, panel.ProductPresentationClassList.Count);
            }
        }

        /// <summary>
        /// The 3.6 SPI/PIN panel lists each product once also when a report is loaded again, as
        /// when another treatment is opened.
        /// </summary>
        [Fact]
        public void SpiPinPanelListsProductsOnceWhenLoadedAgain()
        {
            var harvester = Transform.ToV3p6(Read("hpr36.hpr")).Machine[0];
            var panel = new SelectionViewModelHelper();
            panel.LoadHarvestedPresentations(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);
            var products = panel.ProductPresentationClassList.Select(p => p.ProductName).ToList();

            panel.LoadHarvestedPresentations(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);

            Assert.NotEmpty(products);
            Assert.Equal(products, panel.ProductPresentationClassList.Select(p => p.ProductName));
        }
    }
}
