/*
 * A WPF control that lets the user choose between exporting to one combined env file or to
 * separate FOI and FDI files, and fills in a remembered export path for that choice. The
 * constructor sets translated captions. When the DataContext arrives, the control reads the view
 * model and checks the radio button that matches the saved FoiExportType setting.
 * RadioButton_Checked then keeps the two buttons and the view model's two flags opposite each
 * other, sets Exportnamn from the saved path for that mode, and writes the mode back to the
 * settings at once.
 */
#pragma warning disable CS1591
using C1.WPF.FlexGrid;
using SilviA.ViewModel;
using System;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for FoiExportUserControl.xaml
    /// </summary>
    public partial class FoiExportUserControl : UserControl
    {
        /// <summary>
        /// Read when the dialog service sets the DataContext. The Checked handler uses it without a
        /// null check, so the DataContext must already be an ExportFoiViewModel at that point.
        /// </summary>
        private ExportFoiViewModel _FoiExportViewModel;

        public FoiExportUserControl()
        {
            InitializeComponent();
            SetLanguage();
            // The dialog service sets the DataContext after the constructor, so the view model is
            // read, and the saved choice applied, when it is set.
            DataContextChanged += (sender, e) =>
            {
                // A DataContext of any other type leaves the field null, and the radio buttons are
                // still set by the lines below.
                _FoiExportViewModel = this.DataContext as ExportFoiViewModel;

                // Använda de settings som finns
                if (Properties.Settings.Default.FoiExportType == SaidaCalculate.CalcConstants.ENFOIDATAFILE) EnvFileRadioButton.IsChecked = true;
                else SeparateFilesRadioButton.IsChecked = true;
            };
        }

        /// <summary>
        /// Each caption is found by filtering the Language column of a language table on the
        /// control's Name and taking the Translation of the first matching row. The group box, the
        /// env radio button and its label use the shared LanguageTable. The rest use
        /// FoiExportUserControlTable.
        /// </summary>
        private void SetLanguage()
        {
            // If a lookup fails, for example because no row matches and l[0] throws, the empty
            // catch swallows it. Captions set before that point keep their translation, and the
            // rest keep whatever they already had.
            try
            {
                var l = LanguageHandler.GetLanguageForSource(SilviA.Properties.LanguageResource.LanguageTable, global::App.Threading.AppInfo.Language).Tables["Language"].DefaultView;
                l.RowFilter = "Language = '" + ExportGroupBox.Name + "'";
                ExportGroupBox.Header = l[0]["Translation"].ToString().Trim();
                
                l.RowFilter = "Language = '" + EnvFileRadioButton.Name + "'";
                EnvFileRadioButton.Content = l[0]["Translation"].ToString().Trim();
                l.RowFilter = "Language = '" + EnvFileLabel.Name + "'";
                EnvFileLabel.Content = l[0]["Translation"].ToString().Trim();
                
                // The same view variable is reused for the control-specific table, so each
                // RowFilter below applies only to that table.
                l = LanguageHandler.GetLanguageForSource(SilviA.Properties.LanguageResource.FoiExportUserControlTable, global::App.Threading.AppInfo.Language).Tables["Language"].DefaultView;
                l.RowFilter = "Language = '" + SeparateFilesRadioButton.Name + "'";
                SeparateFilesRadioButton.Content = l[0]["Translation"].ToString().Trim();
                l.RowFilter = "Language = '" + SeparateFilesLabel.Name + "'";
                SeparateFilesLabel.Content = l[0]["Translation"].ToString().Trim();


                l.RowFilter = "Language = '" + ExportButton.Name + "'";
                ExportButton.Content = l[0]["Translation"].ToString().Trim();
                l.RowFilter = "Language = '" + CloseButton.Name + "'";
                CloseButton.Content =  l[0]["Translation"].ToString().Trim();
            }
            catch{ }
        }


        /// <summary>
        /// The two if/else blocks are independent, so any sender runs one branch of each. For
        /// SeparateFilesRadioButton, the first else clears the env button and
        /// SaveAsEnvFileButtonChecked, and the second if sets the separate-files flag and path. A
        /// sender with any other name clears both flags.
        /// </summary>
        private void RadioButton_Checked(object sender, System.Windows.RoutedEventArgs e)
        {
            if ((sender as RadioButton).Name == "EnvFileRadioButton") // Spara direkt till envfil
            {
                EnvFileRadioButton.IsChecked = true;
                _FoiExportViewModel.SaveAsEnvFileButtonChecked = true;
                _FoiExportViewModel.Exportnamn = "";
                // Exportnamn stays empty unless the saved path is non-blank and its parent folder
                // exists. For example, a saved path of C:\exp\a.env is used only if C:\exp exists.
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.FoiExportEnvPath)) // Fyll i default sökvägen om säker
                {
                    if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Properties.Settings.Default.FoiExportEnvPath)))
                    {
                        _FoiExportViewModel.Exportnamn = Properties.Settings.Default.FoiExportEnvPath;
                    }
                }


                // Spara settings 
                Properties.Settings.Default.FoiExportType = SaidaCalculate.CalcConstants.ENFOIDATAFILE;
                // Saving here means the next DataContextChanged reselects this mode.
                Properties.Settings.Default.Save();
            }
            else
            {
                EnvFileRadioButton.IsChecked = false;
                _FoiExportViewModel.SaveAsEnvFileButtonChecked = false;
            }
            if ((sender as RadioButton).Name == "SeparateFilesRadioButton") // Spara som separata FOI och FDI filer
            {
                SeparateFilesRadioButton.IsChecked = true;
                _FoiExportViewModel.SaveAsSeparateFoiFdiChecked = true;
                _FoiExportViewModel.Exportnamn = "";
                if (!string.IsNullOrWhiteSpace(Properties.Settings.Default.FoiExportFilesPath)) // Fyll i default sökvägen om säker
                {
                    if (System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(Properties.Settings.Default.FoiExportFilesPath)))
                    {
                        _FoiExportViewModel.Exportnamn = Properties.Settings.Default.FoiExportFilesPath;
                    }
                }
                
                // Spara settings 
                Properties.Settings.Default.FoiExportType = SaidaCalculate.CalcConstants.ENFOIFDIFILES;
                // This persists the separate-files mode so that DataContextChanged restores it
                // next time.
                Properties.Settings.Default.Save();
            }
            else
            {
                SeparateFilesRadioButton.IsChecked = false;
                _FoiExportViewModel.SaveAsSeparateFoiFdiChecked = false;
            }

        }

        

       
    }
}
