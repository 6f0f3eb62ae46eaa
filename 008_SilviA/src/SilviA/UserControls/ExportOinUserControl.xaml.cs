/*
 * Lets the user choose how an object instruction is exported and then runs the export. The
 * constructor builds the view model from the passed instruction, sets localized labels and makes
 * APT the default choice. RadioButton_Checked keeps exactly one format flag set in the view model,
 * in step with the radio buttons. ExportFile reads those flags and the compress flag, asks for a
 * target path with a matching file filter and extension, and hands that path to
 * vm.TryExecuteExport. After a successful APT export the chosen path can be read from AptFilePath.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using SilviA.ViewModel;
using Unicum = EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for ExportOinUserControl.xaml
    /// </summary>
    public partial class ExportOinUserControl : UserControl
    {
        /// <summary>
        /// Holds the format and compress flags that ExportFile branches on, and performs the export
        /// itself; the radio handler and ExportFile share it.
        /// </summary>
        readonly ExportOinUserControlVm vm;
        /// <summary>
        /// Set only after an APT export succeeds, so it stays null until then.
        /// </summary>
        string _aptFilePath;

        public ExportOinUserControl(Unicum.ObjectInstructionType oit)
        {
            // Must run before LanguageControl, which reads the named elements that the XAML
            // creates.
            InitializeComponent();

            LanguageControl();

            // Assigned before the radio button is checked below, so any Checked handler that reads
            // vm already finds it set.
            vm = new ExportOinUserControlVm(oit);

            SaveAsAptRadioButton.IsChecked = true;
            UserControlGrid.DataContext = vm;
        }

        /// <summary>
        /// Filters the language table by each control's Name and copies the trimmed Text column
        /// onto that control. If a row is missing, dataView[0] throws, and the catch skips every
        /// later assignment. Those controls keep the text from their XAML.
        /// </summary>
        private void LanguageControl()
        {
            try
            {
                // Get language file source
                DataView dataView = LanguageHandler.GetLanguageForSource("Source.ExportOinUserControl", Globals.Language).Tables ["SettingsLanguage"].DefaultView;

                // Criterias
                dataView.RowFilter = "Name = '" + SaveAsGroupBox.Name + "'";
                SaveAsGroupBox.Header = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + SaveAsAptRadioButton.Name + "'";
                SaveAsAptRadioButton.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + SaveAsEnvFileButton.Name + "'";
                SaveAsEnvFileButton.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + SaveAsSeparateOinPinFiles.Name + "'";
                SaveAsSeparateOinPinFiles.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + SaveAsSeparateOinPinFilesSpi.Name + "'";
                SaveAsSeparateOinPinFilesSpi.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + CompressFileCheckBox.Name + "'";
                CompressFileCheckBox.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + IncludePaahAreasCheckBox.Name + "'";
                IncludePaahAreasCheckBox.Content = dataView [0] ["Text"].ToString().Trim();

                dataView.RowFilter = "Name = '" + VersionLabel.Name + "'";
                VersionLabel.Content = dataView [0] ["Text"].ToString().Trim();
            }
            catch
            {
                // Do nothing
            }
        }

        /// <summary>
        /// Returns false when the user cancels the save dialog or the export fails, and true
        /// otherwise. Each format and compress choice changes only the dialog filter and the
        /// suggested name. Example: an initial name of "Stand.xml" with the env format and
        /// compression suggests "Stand.env.zip". Replace acts on every ".xml" in the name, not only
        /// on the extension.
        /// </summary>
        public bool ExportFile()
        {
            string exportFilePath = "";

            string initialFile;
            // Only initialFile is used here, as the base for the suggested name in each dialog.
            vm.TryGetInitialFilePath(out initialFile, out string errorMessage);

            // The flags are tested in this order. If none is set, no dialog opens and the empty
            // exportFilePath goes straight to TryExecuteExport.
            if (vm.SaveAsAptRadioButtonChecked)
            {
                SaveFileDialog dialog = new SaveFileDialog
                {
                    Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                    Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "ApsFilter"),
                    FileName = initialFile.Replace(".xml", ".apt")
                };
                bool? dialogResult = dialog.ShowDialog();
                if (dialogResult == true)
                {
                    exportFilePath = dialog.FileName;
                }
                else
                {
                    return false;
                }
            }
            else if (vm.SaveAsEnvFileButtonChecked)
            {
                // The compress flag only matters for the env and separate-file formats. The APT
                // branch ignores it.
                if (vm.CompressFileCheckBoxChecked)
                {
                    SaveFileDialog dialogZip = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "EnvZipFilter"),
                        FileName = initialFile.Replace(".xml", ".env.zip")
                    };
                    bool? dialogResult = dialogZip.ShowDialog();
                    if (dialogResult == true)
                    {
                        exportFilePath = dialogZip.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    SaveFileDialog dialog = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "EnvFilter"),
                        FileName = initialFile.Replace(".xml", ".env")
                    };
                    bool? dialogResult = dialog.ShowDialog();
                    if (dialogResult == true)
                    {
                        exportFilePath = dialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (vm.SaveAsSeparateOinPinChecked)
            {
                // This branch and the Spi branch below build identical dialogs. They differ only
                // in which view-model flag TryExecuteExport later sees.
                if (vm.CompressFileCheckBoxChecked)
                {
                    SaveFileDialog dialogZip = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "ZipFilter"),
                        FileName = initialFile.Replace(".xml", ".zip")
                    };
                    bool? dialogResult = dialogZip.ShowDialog();
                    if (dialogResult == true)
                    {
                        exportFilePath = dialogZip.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    // Without compression the suggested name keeps its .xml extension unchanged.
                    SaveFileDialog dialog = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "XmlFilter"),
                        FileName = initialFile
                    };
                    bool? dialogResult = dialog.ShowDialog();
                    if (dialogResult == true)
                    {
                        exportFilePath = dialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            else if (vm.SaveAsSeparateOinPinSpiChecked)
            {
                if (vm.CompressFileCheckBoxChecked)
                {
                    SaveFileDialog dialogZip = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "ZipFilter"),
                        FileName = initialFile.Replace(".xml", ".zip")
                    };
                    bool? dialogResult = dialogZip.ShowDialog();
                    if (dialogResult == true)
                    {
                        exportFilePath = dialogZip.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    SaveFileDialog dialog = new SaveFileDialog
                    {
                        Title = LanguageHandler.GetLanguageText("Titles.ExportOin", "ExportDir"),
                        Filter = LanguageHandler.GetLanguageText("FileDialogsFilters.Export", "XmlFilter"),
                        FileName = initialFile
                    };
                    if (dialog.ShowDialog() == true)
                    {
                        exportFilePath = dialog.FileName;
                    }
                    else
                    {
                        return false;
                    }
                }
            }

            // errorMsg carries either the failure reason or, on success, a message for the user.
            if (!vm.TryExecuteExport(exportFilePath, out string errorMsg))
            {
                MessageBoxResult result = MessageBox.Show(errorMsg, Globals.ExportOinCaption);
                return false;
            }

            // Print file created message
            if (errorMsg.Any())
            {
                // On success, any non-empty text from the export is shown as an information
                // message.
                MessageBoxResult result = MessageBox.Show(errorMsg, Globals.ExportOinCaption);
            }

            // Export in the other formats leaves the previous AptFilePath value in place.
            if (vm.SaveAsAptRadioButtonChecked) AptFilePath = exportFilePath;
            return true;
        }

        /// <summary>
        /// Plain wrapper around _aptFilePath. Callers read it after ExportFile has returned true.
        /// </summary>
        public string AptFilePath
        {
            get
            {
                return _aptFilePath;
            }
            set
            {
                _aptFilePath = value;
            }
        }

        /// <summary>
        /// Compares the sender's Name with each of the four radio buttons. It sets that button and
        /// its view-model flag to true and clears the other three, so one format stays selected.
        /// Example: with sender SaveAsEnvFileButton, the APT flag is cleared, the version combo is
        /// enabled and the env flag is set. The separate-file flags are cleared.
        /// </summary>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            if ((sender as RadioButton).Name == SaveAsAptRadioButton.Name)
            {
                // Setting IsChecked to the value it already has raises no new Checked event, so
                // this does not call the handler again.
                SaveAsAptRadioButton.IsChecked = true;
                vm.SaveAsAptRadioButtonChecked = true;
                // The version combo is disabled only for the APT format and enabled for every
                // other choice.
                vm.VersionComboBoxIsEnabled = false;
            }
            else
            {
                // Unchecking raises Unchecked, not Checked, so clearing the other buttons does not
                // re-enter this handler.
                SaveAsAptRadioButton.IsChecked = false;
                vm.SaveAsAptRadioButtonChecked = false;
                vm.VersionComboBoxIsEnabled = true;
            }

            // Each of the remaining three blocks repeats the same set-or-clear step for its own
            // button and flag.
            if ((sender as RadioButton).Name == SaveAsEnvFileButton.Name)
            {
                SaveAsEnvFileButton.IsChecked = true;
                vm.SaveAsEnvFileButtonChecked = true;
            }
            else
            {
                SaveAsEnvFileButton.IsChecked = false;
                vm.SaveAsEnvFileButtonChecked = false;
            }

            if ((sender as RadioButton).Name == SaveAsSeparateOinPinFiles.Name)
            {
                SaveAsSeparateOinPinFiles.IsChecked = true;
                vm.SaveAsSeparateOinPinChecked = true;
            }
            else
            {
                SaveAsSeparateOinPinFiles.IsChecked = false;
                vm.SaveAsSeparateOinPinChecked = false;
            }

            if ((sender as RadioButton).Name == SaveAsSeparateOinPinFilesSpi.Name)
            {
                SaveAsSeparateOinPinFilesSpi.IsChecked = true;
                vm.SaveAsSeparateOinPinSpiChecked = true;
            }
            else
            {
                SaveAsSeparateOinPinFilesSpi.IsChecked = false;
                vm.SaveAsSeparateOinPinSpiChecked = false;
            }
        }
    }
}
