/*
 * Hosts the editor of a felling-bunching object instruction. The constructor sets captions from
 * the language source, then opens the file at the path or creates a new instruction in the view
 * model, and binds that view model as DataContext. The IDocumentFile members pass file name and
 * saving on to the view model, and report its LocalChanges flag as the change state.
 */
using System.IO;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The editor of a felling-bunching object instruction.
    /// </summary>
    public partial class FellerBuncherObjectDefinitionUserControl : UserControl, IDocumentFile
    {
        private readonly FellerBuncherObjectDefinitionViewModel viewModel = new FellerBuncherObjectDefinitionViewModel();

        /// <summary>
        /// A new document, without a file until it is saved.
        /// </summary>
        public FellerBuncherObjectDefinitionUserControl() : this(string.Empty)
        {
        }

        /// <summary>
        /// A path with no file starts a new instruction.
        /// </summary>
        public FellerBuncherObjectDefinitionUserControl(string filePath)
        {
            InitializeComponent();
            foreach (var tab in new[] { objectTabItem, speciesTabItem })
            {
                // Each caption is looked up by the control's Name, with its current header passed
                // along in the call.
                tab.Header = LanguageHandler.GetCaption("FellerBuncherObjectDefinitionUserControl", tab.Name, tab.Header);
            }
            foreach (var label in new[] { objectUserIDLabel, objectNameLabel, realEstateIDLabel, areaLabel, loggingFormLabel, contractNumberLabel, countryLabel, textToMachineLabel })
            {
                label.Content = LanguageHandler.GetCaption("FellerBuncherObjectDefinitionUserControl", label.Name, label.Content);
            }

            if (File.Exists(filePath))
            {
                viewModel.OpenFellerBuncherObject(filePath);
            }
            else
            {
                viewModel.CreateFellerBuncherInstruction();
            }
            // Whatever opening or creating did to the flag, it is cleared here, so a document that
            // was just loaded or started is not reported as changed.
            viewModel.LocalChanges = false;
            this.DataContext = viewModel;
        }

        #region IDocumentFile Members

        public void Save()
        {
            viewModel.Save();
            // The flag is cleared only after viewModel.Save returns; if Save throws, the document
            // still counts as changed.
            viewModel.LocalChanges = false;
        }

        /// <summary>
        /// The instruction is written in the version of its schema whatever version is asked for.
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            Save();
        }

        public bool GetHasChanges()
        {
            return viewModel.LocalChanges;
        }

        public string GetFileName()
        {
            return viewModel.Filename;
        }

        public void SetFileName(string filename)
        {
            viewModel.Filename = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Boi;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
