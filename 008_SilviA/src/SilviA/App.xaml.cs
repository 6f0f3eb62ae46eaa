using System.Windows;
using App.Threading;
using Prism.Services.Dialogs;
using SilviA.Dialogs;
using SilviA.UserControls;
using SilviA.ViewModel;

namespace SilviA
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// The dialog service of the program. The dialogs that the code opens by name are
        /// registered on it at start.
        /// </summary>
        internal static DialogService DialogService { get; private set; }

        /// <summary>
        /// The program and version written as the creating or modifying application of the files
        /// the program saves.
        /// </summary>
        public static string GetApplicationVersionCrerated()
        {
            return AppInfo.DisplayVersion;
        }

        /// <summary>
        /// Sets the language, registers the dialogs and shows the main window, which shows itself
        /// when it is made.
        /// </summary>
        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            AppInfo.Language = SilviA.Properties.Settings.Default.Language;

            DialogService = new DialogService();
            DialogService.Register<FdiFileViewerUserControl>("ExportFdiDialog");
            DialogService.Register<ExportPinUserControl>("CreatePinDialog");
            DialogService.Register<SelectForwardingDeliveryInstruction>(nameof(SelectForwardingDeliveryInstruction));
            DialogService.Register<FoiExportUserControl>(nameof(FoiExportUserControl), () => new ExportFoiViewModel(DialogService));
            DialogService.Register<ImportFdiUserControl>(nameof(ImportFdiUserControl), () => new ImportFdiViewModel(DialogService));
            DialogService.Register<ImportPinDialog>(nameof(ImportPinDialog), () => new ImportPinViewModel(DialogService));
            DialogService.Register<ImportantInfoDialog>(nameof(ImportantInfoDialog), () => new ImportantInfoDialogViewModel());

            new MainWindow();
        }
    }
}
