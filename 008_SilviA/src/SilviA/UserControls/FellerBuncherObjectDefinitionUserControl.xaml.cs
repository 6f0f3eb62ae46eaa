using System.IO;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The editor of a felling-bunching object instruction (FellerBuncherObjectDefinitionViewModel).
    /// </summary>
    public partial class FellerBuncherObjectDefinitionUserControl : UserControl, IDocumentFile
    {
        private readonly FellerBuncherObjectDefinitionViewModel viewModel = new FellerBuncherObjectDefinitionViewModel();

        /// <summary>
        /// A new instruction.
        /// </summary>
        public FellerBuncherObjectDefinitionUserControl() : this(string.Empty)
        {
        }

        /// <summary>
        /// The instruction of the file; a new one when the file does not exist.
        /// </summary>
        public FellerBuncherObjectDefinitionUserControl(string filename)
        {
            InitializeComponent();
            SetLanguage();

            if (File.Exists(filename))
            {
                viewModel.OpenFellerBuncherObject(filename);
            }
            else
            {
                viewModel.CreateFellerBuncherInstruction();
            }

            viewModel.OpenFile();
            DataContext = viewModel;
        }

        /// <summary>
        /// Each caption is looked up by its label's name.
        /// </summary>
        private void SetLanguage()
        {
            foreach (Label label in new[] { ObjectUserIDLabel, ObjectNameLabel, RealEstateIDObjectLabel, ContractNumberLabel, ContractCategoryLabel, AreaStringLabel, TextToMachineLabel, CountryLabel, LoggingFormLabel })
            {
                label.Content = LanguageHandler.GetLanguageText(nameof(FellerBuncherObjectDefinitionUserControl), label.Name);
            }
        }

        #region IDocumentFile Members

        public void Save()
        {
            viewModel.Save();
            viewModel.OpenFile();
        }

        /// <summary>
        /// The editor works in version 4.1 and saves in it.
        /// </summary>
        public void Save(StanForD2010VersionEnum version)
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
