using System;
using System.IO;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.ViewModel;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 008's instruction editors, through the view models behind them where these load without
    /// WPF. They read the program's settings, which other tests change, so they share the
    /// SilviCalc collection.
    /// </summary>
    [Collection("SilviCalc")]
    public class EditorsTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", "editors", name);
        }

        /// <summary>
        /// A 3.6 forwarding object instruction opens in the FOI editor's view model, which reads
        /// every version as 4.1: the header's country code and the landing, with its info,
        /// description and coordinates, come through 002's 3.6 to 4.1 transform.
        /// </summary>
        [Fact]
        public void ForwardingObjectInstruction36OpensWithItsCountryAndLanding()
        {
            var viewModel = new ForwardingObjectInstructionViewModel(null);

            viewModel.LoadObject(DataFile("forwarding36.foi"));

            Assert.Equal("FI", viewModel.ObjectInstructionHeader.CountryCode.Value);
            Assert.Equal("FI", viewModel.SelectedCountryCode.ID.ToString());
            var landing = Assert.Single(viewModel.AvläggCollection);
            Assert.Same(landing, viewModel.SelectedAvlägg);
            Assert.Equal(("Vägkanten", "Vid bommen", "Plan yta"), (landing.LocationName, landing.LocationInfo, landing.LocationDescription));
            Assert.True(landing.AngeKoordinatChecked);
            Assert.Equal((63.5m, 19.25m, 210m), (decimal.Parse(landing.Latitude), decimal.Parse(landing.Longitude), decimal.Parse(landing.Altitude)));
        }

        /// <summary>
        /// A felling-bunching object instruction keeps the name it is opened from or saved as,
        /// folder and .boi included, and only a name without extension gets .xml. Save writes the
        /// instruction to that name through General.Save (Serialize), which cannot load here, and
        /// opening reads it back with Deserialize.
        /// </summary>
        [Fact]
        public void FellerBuncherInstructionSavesToItsBoiFile()
        {
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            try
            {
                var viewModel = new FellerBuncherObjectDefinitionViewModel();
                viewModel.CreateFellerBuncherInstruction();
                viewModel.FellingBunchingObjectInstruction.ObjectDefinition.ObjectName = "Norrskogen";

                viewModel.Filename = Path.Combine(folder, "skifte.boi");
                viewModel.FellingBunchingObjectInstruction.Serialize(viewModel.Filename);

                Assert.Equal(new[] { Path.Combine(folder, "skifte.boi") }, Directory.GetFiles(folder));
                Assert.Equal("Norrskogen", FellingBunchingObjectInstructionType.Deserialize(Path.Combine(folder, "skifte.boi")).ObjectDefinition.ObjectName);
                viewModel.Filename = Path.Combine(folder, "ny");
                Assert.Equal(Path.Combine(folder, "ny.xml"), viewModel.Filename);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
