using System;
using System.IO;
using System.Linq;
using System.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using Xunit;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace Tests
{
    /// <summary>
    /// 008's screen jobs whose computation runs in classes that load without WPF. The simulation
    /// runs 006's Optimization, which keeps static state, so these share its test collection.
    /// </summary>
    [Collection("SilviCalc")]
    public class ScreensTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", "screens", name);
        }

        /// <summary>
        /// Production files are merged only when all have one kind and one version; the merge
        /// itself writes through General, which cannot load here.
        /// </summary>
        [Theory]
        [InlineData("hprsummary.hpr", "DifferentFileTypesError")]
        [InlineData("hpr21.xml", "DifferentStanForDVersionsError")]
        public void CombineHprRefusesFilesOfAnotherKindOrVersion(string otherFile, string expected)
        {
            Assert.Equal(expected, CombineHpr.CombineFiles(new[] { DataFile("hpr1.xml"), DataFile(otherFile) }, Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).ToString());
        }

        /// <summary>
        /// The simulation project bucks its stem file with its product instruction (species groups
        /// from the folder) through SilviCom, saves the result as the project's first SC file and
        /// lists it with the stems and volumes of that file.
        /// </summary>
        [Fact]
        public void SimulationProjectRunsItsStemsThroughSilviCom()
        {
            string data006 = Path.Combine(AppContext.BaseDirectory, "data", "006");
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            var project = new SimprojFileHandler();
            project.Stamfilslista.Add(Path.Combine(data006, "stems.stm"));
            project.AddProductInstruction(new[] { new ProductInstructionInfo { Path = Path.Combine(data006, "products.pin"), IsSelected = true } });

            var simulering = project.Simulera(data006, folder, CancellationToken.None, new Progress<string>());

            Assert.Same(simulering, Assert.Single(project.SimuleringsLista));
            var volumes = new HarvestedProductionInterface_v3p6(Path.Combine(folder, "SimProj_SC_1.hpr")).HarvestedProduction.Machine[0].Stem
                .SelectMany(s => ((V3p6.SingleTreeProcessedStemType)s.Item).Log).SelectMany(l => l.LogVolume).ToList();
            Assert.Equal(3, simulering.AntalStammar);
            Assert.Equal(volumes.Where(v => v.logVolumeCategory == V3p6.LogVolumeCategoryType.m3sub).Sum(v => v.Value), simulering.Utfallm3fub);
            Assert.Equal(volumes.Where(v => v.logVolumeCategory == V3p6.LogVolumeCategoryType.m3sob).Sum(v => v.Value), simulering.Utfallm3fpb);
            Assert.True(simulering.Utfallm3fub > 0);
        }

        /// <summary>
        /// The operational monitoring view lists the report's operators by name, else by user id,
        /// else by key (its handler and OperatorInfoMom hold Visibility fields and cannot load here).
        /// </summary>
        [Fact]
        public void MonitoringListsOperatorsByNameUserIdOrKey()
        {
            var monitoring = new OperationalMonitoringInterface_v2p1();
            monitoring.LoadOperationalMonitoring(DataFile("operators21.mom"));

            var operators = OperatorPresentationHandler.GetOperatorList(monitoring.OperationalMonitoring.Machine[0].OperatorDefinition);

            Assert.Equal(new[] { "Anna Berg", "OP2", "3" }, operators.Select(o => o.OperatorPresentationString));
        }
    }
}
