using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using App.Threading;
using C1.WPF;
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

            // From here on an error that no code catches ends in a message, not the end of the
            // program.
            DispatcherUnhandledException += App_DispatcherUnhandledException;
        }

        /// <summary>
        /// Shows the error. A viewer that cannot read its file rethrows the error here from its
        /// load's completion and stays disabled (a viewer is enabled once it is filled): the tab
        /// of a disabled view of the type that threw is closed.
        /// </summary>
        private void App_DispatcherUnhandledException(object sender, DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
            MessageBox.Show(e.Exception.Message, AppInfo.ProductLabel, MessageBoxButton.OK, MessageBoxImage.Error);

            // The load's completion is a method or a lambda of the viewer; a lambda's class is
            // nested in the viewer's.
            var throwingTypes = new StackTrace(e.Exception).GetFrames()
                .Select(frame => frame.GetMethod()?.DeclaringType)
                .Where(type => type != null)
                .SelectMany(type => new[] { type, type.DeclaringType })
                .ToList();
            var tabControl = MainWindowHandler.MainWindowInstance?.ContentTabControlRef;
            var failedTab = tabControl?.Items.OfType<C1TabItem>()
                .FirstOrDefault(tab => tab.Content is UIElement view && !view.IsEnabled && throwingTypes.Contains(view.GetType()));
            if (failedTab != null)
            {
                tabControl.Items.Remove(failedTab);
            }
        }
    }
}
