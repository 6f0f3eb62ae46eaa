using System.Windows;
using System.Windows.Controls;
using App.Threading;
using SilviA.ViewModel;


namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for VirtualCalcSettingsUserControl.xaml
    /// </summary>
    public partial class VirtualCalcSettingsUserControl : UserControl
    {
        VirtualCalcSettingsViewModel ViewModel;

        public VirtualCalcSettingsUserControl()
        {
            InitializeComponent();
            // The view model is created by the XAML during InitializeComponent, so this must come
            // after it. A DataContext set later is not picked up here.
            ViewModel = DataContext as VirtualCalcSettingsViewModel;
        }

        /// <summary>
        /// Her settes og hentes filnavnet i visningsmodellen.
        /// </summary>
        public string FileName
        {
            get { return ViewModel.Filename; }
            set { ViewModel.Filename = value; }
        }

        /// <summary>
        /// Her fjernes tastaturfokus og innstillingene lagres.
        /// </summary>
        internal void SaveSettings()
        {
            // Focus is cleared before saving, so keep this order.
            AppInfo.ClearKeyboardFocus();
            ViewModel.SaveSettings();
        }

        /// <summary>
        /// Her lastes innstillingene fra valgt fil.
        /// </summary>
        /// <param name="fileName"></param>
        internal void LoadSettingsFile(string fileName)
        {
            ViewModel.LoadSettingsFile(fileName);
        }

        /// <summary>
        /// Opens a stand settings file.
        /// </summary>
        private void OpenButton_Click(object sender, RoutedEventArgs e)
        {
            var openFileDialog = new Microsoft.Win32.OpenFileDialog { Filter = "*.xml|*.xml" };
            if (openFileDialog.ShowDialog() == true)
            {
                LoadSettingsFile(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Chooses the file that the settings are saved in.
        /// </summary>
        private void SaveAsButton_Click(object sender, RoutedEventArgs e)
        {
            var saveFileDialog = new Microsoft.Win32.SaveFileDialog { Filter = "*.xml|*.xml", FileName = FileName ?? "" };
            if (saveFileDialog.ShowDialog() == true)
            {
                FileName = saveFileDialog.FileName;
            }
        }
    }
}
