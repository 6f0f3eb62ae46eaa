using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Xml.Linq;
using App.Threading;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.Properties;
using SilviA.ViewModel;
using Xunit;
using V4p1 = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace Tests
{
    /// <summary>
    /// 008's export, import and tool dialogs, through the view models behind them (the views are
    /// WPF and cannot load here). They change the program's settings for the time of a test, and
    /// the simulation keeps static state, so they share the SilviCalc collection.
    /// </summary>
    [Collection("SilviCalc")]
    public class DialogsTests
    {
        private static readonly string Data = Path.Combine(AppContext.BaseDirectory, "data");

        private static string NewFolder(string parent = null)
        {
            return Directory.CreateDirectory(Path.Combine(parent ?? Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// A folder holding the two deliveries L1 and L2, each in a 3.6 FDI file of its own.
        /// </summary>
        private static string DeliveryFolder()
        {
            string folder = NewFolder();
            foreach (string name in new[] { "l1.fdi", "l2.fdi" })
            {
                File.Copy(Path.Combine(Data, "008", "dialogs", name), Path.Combine(folder, name));
            }
            return folder;
        }

        private static string Version(string path)
        {
            return (string)XDocument.Load(path).Root.Attribute("version");
        }

        /// <summary>
        /// The FDI export (OK in its dialog, FdiFileViewerViewModel, whose dialog service field
        /// cannot load here) writes the file of each chosen delivery of the FDI folder, and of no
        /// other, to the folder FdiExportFolder in the version FdiExportVersion.
        /// </summary>
        [Fact]
        public void FdiExportWritesTheChosenDeliveriesInTheExportVersion()
        {
            string fdiFilePath = Settings.Default.FdiFilePath;
            string fdiExportFolder = Settings.Default.FdiExportFolder;
            StanForD2010VersionEnum fdiExportVersion = Settings.Default.FdiExportVersion;
            try
            {
                Settings.Default.FdiFilePath = DeliveryFolder();
                Settings.Default.FdiExportFolder = NewFolder();
                Settings.Default.FdiExportVersion = StanForD2010VersionEnum.V4P0;
                List<Leverans> deliveries = DeliveryHelper.SomData();

                DeliveryHelper.ExportDeliveries(deliveries.Where(l => l.DeliveryUserID == "L2").ToList());

                string exported = Assert.Single(Directory.GetFiles(Settings.Default.FdiExportFolder));
                Assert.Equal("l2.fdi", Path.GetFileName(exported));
                Assert.Equal("4.0", Version(exported));
                Assert.Equal("L2", V4p1.ForwardingDeliveryInstructionType.Deserialize(exported, true).DeliveryDefinition.Single().DeliveryUserID);
            }
            finally
            {
                Settings.Default.FdiFilePath = fdiFilePath;
                Settings.Default.FdiExportFolder = fdiExportFolder;
                Settings.Default.FdiExportVersion = fdiExportVersion;
            }
        }

        /// <summary>
        /// The PIN export to one file writes an envelope that holds every file of the chosen
        /// products, each file once.
        /// </summary>
        [Fact]
        public void PinExportToOneFileHoldsEveryChosenFile()
        {
            string first = Path.Combine(Data, "006", "products.pin");
            string second = Path.Combine(Data, "008", "products.pin");
            string exportFile = Path.Combine(NewFolder(), "export.xml");
            var viewModel = new ExportPinViewModel();
            viewModel.SelectedExportType = viewModel.ExportTypes.Single(t => t.Item1 == 2);
            viewModel.SökvägExport = exportFile;

            viewModel.SelectedFiles(new[]
            {
                new ProductInstructionInfo { ProductID = "TT", Path = first, IsSelected = true },
                new ProductInstructionInfo { ProductID = "TM", Path = first, IsSelected = true },
                new ProductInstructionInfo { ProductID = "X", Path = second, IsSelected = true }
            });

            var messages = V4p1.StanForD2010EnvelopeType.Deserialize(exportFile).StanForD2010Message;
            Assert.Equal(2, messages.Length);
            Assert.All(messages, m => Assert.Equal(V4p1.MessageCategoryType.pin, m.messageCategory));
        }

        /// <summary>
        /// The SPI export to one file writes one species group instruction with the species groups
        /// of every file in the library folder.
        /// </summary>
        [Fact]
        public void SpiExportToOneFileHoldsTheSpeciesGroupsOfEveryFile()
        {
            string spiFilePath = Settings.Default.SpiFilePath;
            string library = NewFolder(AppContext.BaseDirectory);
            try
            {
                File.Copy(Path.Combine(Data, "006", "species.spi"), Path.Combine(library, "species.spi"));
                File.Copy(Path.Combine(Data, "008", "dialogs", "birch.spi"), Path.Combine(library, "birch.spi"));
                Settings.Default.SpiFilePath = "/" + Path.GetFileName(library);
                SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.Reset();
                string exportFile = Path.Combine(NewFolder(), "export.spi");
                var viewModel = new ExportSpiViewModel();
                viewModel.SelectedExportType = viewModel.ExportTypes.Single(t => t.Item1 == 2);
                viewModel.SökvägExport = exportFile;

                viewModel.ExportDataGrid();

                Assert.Equal(new[] { "SE1_Björk", "SE1_Gran", "SE1_Tall" },
                    V4p1.SpeciesGroupInstructionType.Deserialize(exportFile, true).SpeciesGroupDefinition.Select(s => s.SpeciesGroupUserID).OrderBy(s => s, StringComparer.Ordinal));
            }
            finally
            {
                Settings.Default.SpiFilePath = spiFilePath;
                Directory.Delete(library, true);
                SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.Reset();
            }
        }

        /// <summary>
        /// The PIN library (PinFileViewerUserControl's list) holds the products of the library
        /// folder and of its subfolders, whose folder the subfolder choice filters by; each shows
        /// its species, named as in the species library or else by its user ID, and destination.
        /// </summary>
        [Fact]
        public void PinLibraryListsSubfoldersWithSpeciesAndDestination()
        {
            string pinFilePath = Settings.Default.PinFilePath;
            string spiFilePath = Settings.Default.SpiFilePath;
            try
            {
                Settings.Default.PinFilePath = "/data/008/pinlibrary";
                Settings.Default.SpiFilePath = "/data/006";
                SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.Reset();

                var library = new ProductInstructionListHandler();

                Assert.Equal(new[] { ("BM", "SE1_Björk", (string)null, "Massa"), ("GT", "Gran", "S12 Sågverket", "pinlibrary") },
                    library.ListOfProducts.Select(p => (p.ProductID, p.SpecieName, p.ProductDestination, Directory.GetParent(p.Path).Name)));
            }
            finally
            {
                Settings.Default.PinFilePath = pinFilePath;
                Settings.Default.SpiFilePath = spiFilePath;
                SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.Reset();
            }
        }

        /// <summary>
        /// The simulation command takes the species groups from the library folder that the
        /// setting SpiFilePath names beside the program.
        /// </summary>
        [Fact]
        public async Task SimulationTakesItsSpeciesGroupsFromTheLibraryFolder()
        {
            string spiFilePath = Settings.Default.SpiFilePath;
            try
            {
                Settings.Default.SpiFilePath = "/data/006";
                var project = new SimprojFileHandler();
                project.Stamfilslista.Add(Path.Combine(Data, "006", "stems.stm"));
                project.AddProductInstruction(new[] { new ProductInstructionInfo { Path = Path.Combine(Data, "006", "products.pin"), IsSelected = true } });

                await project.SimuleraAsync();

                Assert.Equal(3, Assert.Single(project.SimuleringsLista).AntalStammar);
            }
            finally
            {
                Settings.Default.SpiFilePath = spiFilePath;
            }
        }

        /// <summary>
        /// An error in the simulation ends the command with its message in ProgressText, and no
        /// simulation is added.
        /// </summary>
        [Fact]
        public async Task SimulationErrorShowsInProgressText()
        {
            string folder = NewFolder();
            string notAProductInstruction = Path.Combine(folder, "notes.pin");
            File.Copy(Path.Combine(Data, "008", "notes.txt"), notAProductInstruction);
            var project = new SimprojFileHandler();
            project.Stamfilslista.Add(Path.Combine(Data, "006", "stems.stm"));
            project.Produktlista.Add(new ProductInstructionInfo { Path = notAProductInstruction, IsSelected = true });
            string error = Assert.ThrowsAny<Exception>(() => project.Simulera(folder, folder, System.Threading.CancellationToken.None, new Progress<string>())).Message;

            await project.SimuleraAsync();

            Assert.Equal(error, project.ProgressText);
            Assert.Empty(project.SimuleringsLista);
        }

        /// <summary>
        /// Saving the VirtualCalc settings writes the stand file and lets VirtualCom generate the
        /// stem file that the stand's settings name.
        /// </summary>
        [Fact]
        public void VirtualCalcSaveWritesTheStandAndItsStemFile()
        {
            string folder = NewFolder();
            var viewModel = new VirtualCalcSettingsViewModel();
            viewModel.LoadSettingsFile(Path.Combine(Data, "006", "stand.xml"));
            viewModel.Filename = Path.Combine(folder, "stand.xml");
            viewModel.Stand.Settings.OutputFile = Path.Combine(folder, "stand.stm");

            viewModel.SaveSettings();

            Assert.True(File.Exists(viewModel.Filename));
            Assert.True(new FileInfo(Path.Combine(folder, "stand.stm")).Length > 0);
        }

        /// <summary>
        /// The volume type screen lists the definitions beside the program by name, shows the
        /// settings of the one selected, and the defaults for an index with no definition.
        /// </summary>
        [Fact]
        public void VolumeTypesShowTheSelectedDefinition()
        {
            var settings = new VolumeTypeSettings();

            Assert.Equal(new[] { "Top diameter, length as in length classes", "Mid diameter, physical length" }, settings.SettingsList.Select(s => s.Value));
            settings.SelectedSetting = 1;
            Assert.Equal(VolumeDiameterCategoryType.Mid, settings.VolumeDiameterCategory);
            Assert.Equal(DiameterClassCategoryType.Midpoint, settings.DiameterClassCategory);
            Assert.Equal(VolumeLengthCategoryType.Physicallengthcm, settings.VolumeLengthCategory);
            settings.SelectedSetting = 2;
            Assert.Equal(VolumeDiameterCategoryType.butUnderbarkOverbarkLength, settings.VolumeDiameterCategory);
        }
    }
}
