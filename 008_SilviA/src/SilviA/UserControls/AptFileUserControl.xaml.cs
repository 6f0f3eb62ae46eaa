using System;
using System.IO;
using System.Windows.Controls;
using App.Threading;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;

namespace SilviA.UserControls
{
    /// <summary>
    /// The editor of a classic price list (APT file).
    /// </summary>
    public partial class AptFileUserControl : UserControl, IDocumentFile
    {
        private readonly AptFileHandler aptFileHandler = new AptFileHandler();

        /// <summary>
        /// A new document, without a file until it is saved.
        /// </summary>
        public AptFileUserControl() : this(string.Empty)
        {
        }

        /// <summary>
        /// A path with no file starts a new price list, which is saved there.
        /// </summary>
        public AptFileUserControl(string filePath)
        {
            InitializeComponent();
            SetLanguage();

            aptFileHandler.ParentAptfileUserControl = this;
            if (File.Exists(filePath))
            {
                aptFileHandler.LoadAptFile(filePath);
            }
            else
            {
                aptFileHandler.NewAptFile();
                aptFileHandler.FilePath = filePath;
            }
            aptFileHandler.SelectFirstSpeciesAndProduct();

            this.DataContext = aptFileHandler;
        }

        private void SetLanguage()
        {
            foreach (var label in new[] { identityLabel, nationLabel, organisationLabel, distributionMethodLabel, commentLabel })
            {
                label.Content = LanguageHandler.GetCaption("AptFileUserControl", label.Name, label.Content);
            }
            foreach (var button in new[] { speciesButton, autoGradeButton, barkParameterButton, dbhClassesButton, lengthDiameterButton, copyProductButton, pasteProductButton, addPriceButton, color1Button, color2Button, color3Button, noColorButton, noLimitationsButton })
            {
                button.Content = LanguageHandler.GetCaption("AptFileUserControl", button.Name, button.Content);
            }
            foreach (var tab in new[] { priceMatrix, priceMatrix2, limitationMatrix })
            {
                tab.Header = LanguageHandler.GetCaption("AptFileUserControl", tab.Name, tab.Header);
            }
            fileGroupBox.Header = LanguageHandler.GetCaption("AptFileUserControl", fileGroupBox.Name, fileGroupBox.Header);
            productNameColumn.Header = LanguageHandler.GetCaption("AptFileUserControl", "productNameColumn", productNameColumn.Header);
        }

        public bool HasChanges => aptFileHandler.HasChanges;

        /// <summary>
        /// The price list as the 2.1 price analysis takes it.
        /// </summary>
        public AptFileHandler GetAptFileAsStanForDV2p1ObjectInstruction()
        {
            return aptFileHandler;
        }

        #region IDocumentFile Members

        /// <summary>
        /// A price list that Validate refuses is not saved, and the save goes no further.
        /// </summary>
        public void Save()
        {
            if (!aptFileHandler.SaveAptFile(aptFileHandler.FilePath))
            {
                throw new Exception(string.Join(Environment.NewLine, aptFileHandler.Errors));
            }
        }

        /// <summary>
        /// A price list has no StanForD 2010 version; it is saved as it is.
        /// </summary>
        void IDocumentFile.Save(StanForD2010VersionEnum version)
        {
            Save();
        }

        public bool GetHasChanges()
        {
            return aptFileHandler.HasChanges;
        }

        public string GetFileName()
        {
            return aptFileHandler.FilePath;
        }

        public void SetFileName(string filename)
        {
            aptFileHandler.FilePath = filename;
        }

        public FileTypeEnum GetFileType()
        {
            return FileTypeEnum.Apt;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
