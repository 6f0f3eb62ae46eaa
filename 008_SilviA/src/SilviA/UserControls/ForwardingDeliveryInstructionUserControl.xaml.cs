using System.IO;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The editor of a forwarding delivery instruction (ForwardingDeliveryInstructionViewModel).
    /// </summary>
    public partial class ForwardingDeliveryInstructionUserControl : UserControl, IDocumentFile
    {
        private readonly ForwardingDeliveryInstructionViewModel viewModel = new ForwardingDeliveryInstructionViewModel(SilviA.App.DialogService);

        /// <summary>
        /// A new instruction.
        /// </summary>
        public ForwardingDeliveryInstructionUserControl() : this(string.Empty)
        {
        }

        /// <summary>
        /// The instruction of the file; a new one when the file does not exist.
        /// </summary>
        public ForwardingDeliveryInstructionUserControl(string filename)
        {
            InitializeComponent();
            SetLanguage();

            if (File.Exists(filename))
            {
                viewModel.FillData(filename);
                viewModel.Filename = filename;
            }
            else
            {
                viewModel.InitDefaultForwardingDeliveryInstruction();
            }

            // What the loading set is no change of the user's.
            viewModel.HasChanges = false;
            DataContext = viewModel;
        }

        /// <summary>
        /// Each caption is looked up by its control's name.
        /// </summary>
        private void SetLanguage()
        {
            foreach (Label label in new[] { DeliveryUserIDLabel, DeliveryNameLabel, DeliveryInfoLabel, DeliveryVersionLabel, DeliveryDestinationLabel, DescriptionLabel, DensityValueLabel, CountryLabel })
            {
                label.Content = LanguageHandler.GetLanguageText(nameof(ForwardingDeliveryInstructionUserControl), label.Name);
            }
            ProductIDColumn.Header = LanguageHandler.GetLanguageText(nameof(ForwardingDeliveryInstructionUserControl), "ProductIDColumn");
            ProductNameColumn.Header = LanguageHandler.GetLanguageText(nameof(ForwardingDeliveryInstructionUserControl), "ProductNameColumn");
        }

        #region IDocumentFile Members

        public void Save()
        {
            viewModel.SaveToFile();
            viewModel.HasChanges = false;
        }

        public void Save(StanForD2010VersionEnum version)
        {
            viewModel.SaveToFile(version);
            viewModel.HasChanges = false;
        }

        public bool GetHasChanges()
        {
            return viewModel.HasChanges;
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
            return FileTypeEnum.Fdi;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
