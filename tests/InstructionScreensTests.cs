using System;
using System.IO;
using System.Linq;
using EvdaNix.StanForD;
using Prism.Services.Dialogs;
using SilviA.ViewModel;
using Xunit;
using V3p6 = EvdaNix.Schema.StanForD.StanForD2010.V3p6;

namespace Tests
{
    /// <summary>
    /// 008's instruction screens whose work runs in classes that load without WPF. The operational
    /// monitoring summary is not here: its handler and OperatorInfoMom hold Visibility fields.
    /// </summary>
    public class InstructionScreensTests
    {
        private static string DataFile(string name)
        {
            return Path.Combine(AppContext.BaseDirectory, "data", "008", "screens", name);
        }

        private static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        /// <summary>
        /// A 2.1 object instruction opens in the 3.6 editor and is saved as a 3.6 file with its
        /// object and products.
        /// </summary>
        [Fact]
        public void A2p1ObjectInstructionIsOpenedAndSavedIn3p6()
        {
            string output = Path.Combine(NewFolder(), "object.oin");
            var handler = new SilviA.ViewModel.StanForD_v3p6.ObjectDefinitionHandler();

            handler.Load(DataFile("oin21.oin"));
            handler.Filename = output;
            handler.Save();

            var saved = StanForD2010Helpers.LoadStanForD2010File<V3p6.ObjectInstructionType>(output);
            Assert.Equal("Skifte 12", saved.ObjectDefinition.ObjectUserID.Value);
            Assert.Equal(new[] { "Tall 43", "Gran 52" }, saved.ObjectDefinition.ProductUserID.Select(p => p.Value));
        }

        /// <summary>
        /// A 4.1 forwarding object instruction is exported in 3.6 as separate files, with the
        /// delivery instruction it names from the program's delivery folder.
        /// </summary>
        [Fact]
        public void AForwardingObjectInstructionIsExportedWithItsDeliveriesIn3p6()
        {
            string deliveryFolder = NewFolder();
            File.Copy(DataFile("fdi41.fdi"), Path.Combine(deliveryFolder, "fdi41.fdi"));
            string exportFolder = NewFolder();
            SilviA.Properties.Settings.Default.FdiFilePath = deliveryFolder;

            var viewModel = new ExportFoiViewModel(null);
            var parameters = new DialogParameters();
            parameters.Add("filename", DataFile("foi41.foi"));
            viewModel.OnDialogOpened(parameters);
            viewModel.SaveAsSeparateFoiFdiChecked = true;
            viewModel.Exportnamn = exportFolder;
            viewModel.SelectedVersion = viewModel.VersionItems.First(v => (StanForD2010VersionEnum)v.ID == StanForD2010VersionEnum.V3P6);
            viewModel.OkCommand.Execute(null);

            var foi = StanForD2010Helpers.LoadStanForD2010File<V3p6.ForwardingObjectInstructionType>(Path.Combine(exportFolder, "foi41.foi"));
            var fdi = StanForD2010Helpers.LoadStanForD2010File<V3p6.ForwardingDeliveryInstructionType>(Path.Combine(exportFolder, "fdi41.fdi"));
            Assert.Equal("3.6", foi.version);
            Assert.Equal("Skifte 7", foi.ObjectDefinition.ObjectUserID.Value);
            Assert.Equal("3.6", fdi.version);
            Assert.Equal("L1", fdi.DeliveryDefinition[0].DeliveryUserID.Value);
        }
    }
}
