using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.UserControls;

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        #region SelectedProduct
        public ProductInfo SelectedProduct
        {
            get { return currentProduct; }
            set { SetProperty(ref currentProduct, value, nameof(SelectedProduct)); }
        }
        #endregion

        /// <summary>
        /// What Validate found missing the last time it ran.
        /// </summary>
        public List<string> Errors
        {
            get { return messageList; }
            set { SetProperty(ref messageList, value, nameof(Errors)); }
        }

        #region Commands
        public RelayCommand OpenSpeciePopupCommand
        {
            get { return m_OpenSpeciePopupCommand ?? (m_OpenSpeciePopupCommand = new RelayCommand(ExecuteFirstCommand)); }
        }

        public RelayCommand AutoGradeHandlingPopupCommand
        {
            get { return m_AutoGradeHandlingPopupCommand ?? (m_AutoGradeHandlingPopupCommand = new RelayCommand(ExecuteSecondCommand)); }
        }

        public RelayCommand OpenBarkParameterSelectionDialog
        {
            get { return m_OpenBarkParameterSelectionDialog ?? (m_OpenBarkParameterSelectionDialog = new RelayCommand(ExecuteThirdCommand)); }
        }

        public RelayCommand CalculateDbhClassesCommand
        {
            get { return m_CalculateDbhClassesCommand ?? (m_CalculateDbhClassesCommand = new RelayCommand(ExecuteCalculateDbhClasses, CanExecuteCalculateDbhClasses)); }
        }

        public RelayCommand CopyProductCommand
        {
            get { return m_CopyProductCommand ?? (m_CopyProductCommand = new RelayCommand(ExecuteFourthCommand, CanExecuteFourthCommand)); }
        }

        public RelayCommand PasteProductCommand
        {
            get { return m_PasteProductCommand ?? (m_PasteProductCommand = new RelayCommand(ExecuteFifthCommand, CanExecuteFifthCommand)); }
        }

        public RelayCommand SetNoLimitationsCommand
        {
            get { return m_SetNoLimitationsCommand ?? (m_SetNoLimitationsCommand = new RelayCommand(ExecuteSixthCommand)); }
        }

        /// <summary>
        /// The species of the file, to edit in a window of their own.
        /// </summary>
        private void OnFirstCommand()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new AptFileSpeciesHandlingUserControl(SpeciesInfoList), LanguageHandler.GetLanguageText("AptFileHandler", "Species"), ResizeMode.NoResize);
            if (popupWindow.ShowDialog() == true)
            {
                HasChanges = true;
            }
        }

        /// <summary>
        /// The automatic grading of the file, in a window of its own.
        /// </summary>
        private void OnSecondCommand()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new AptFileAutoQualityHandlingUserControl(FuncMode149T1, SpeciesInfoList), LanguageHandler.GetLanguageText("AptFileHandler", "AutoGrade"), ResizeMode.NoResize);
            if (popupWindow.ShowDialog() == true)
            {
                HasChanges = true;
            }
        }

        /// <summary>
        /// Lets the user pick the bark parameters of the selected species.
        /// </summary>
        private void OnThirdCommand()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new AptFileBarkParameterSelectorUserControl(), LanguageHandler.GetLanguageText("AptFileHandler", "BarkParameters"), ResizeMode.NoResize);
            if (popupWindow.ShowDialog() == true && SelectedSpecie != null
                && popupWindow.GetAddedUserControl() is AptFileBarkParameterSelectorUserControl selector)
            {
                var barkParameters = selector.BarkAreaHandler.GetSelectedBarkParameters();
                SelectedSpecie.BarkParam1 = barkParameters.K1Pine;
                SelectedSpecie.BarkParam2 = barkParameters.K2Pine;
                HasChanges = true;
            }
        }

        /// <summary>
        /// The diameter classes of the selected species' diameter*height table, from the start
        /// value in steps of the increase.
        /// </summary>
        private void CalculateDbhClassesCommandExecuted()
        {
            SelectedSpecie.DbhDiameterValues502T1 = new DbhDiameterValuesCollection();
            for (int i = 0; i < SelectedSpecie.NumberOfDbhClasses501T1; i++)
            {
                SelectedSpecie.DbhDiameterValues502T1.Add(new DbhClass { DbhClassValue = DbhStartValue + i * DbhIncreaseValue });
            }
            HasChanges = true;
        }

        private bool CalculateDbhClassesCommandCanExecute()
        {
            return SelectedSpecie != null && SelectedSpecie.NumberOfDbhClasses501T1 > 0 && DbhIncreaseValue > 0;
        }

        private void OnFourthCommand()
        {
            CopyProductInfo = SelectedProduct.Copy();
        }

        private bool CanFourthCommand()
        {
            return SelectedProduct != null;
        }

        /// <summary>
        /// A copy of the copied product is put after the selected product.
        /// </summary>
        private void OnFifthCommand()
        {
            AddProductToSelectedSpecie();
            HasChanges = true;
        }

        private bool CanFifthCommand()
        {
            return CopyProductInfo != null && SelectedSpecie != null;
        }

        /// <summary>
        /// No cell of the selected product is limited.
        /// </summary>
        private void OnSixthCommand()
        {
            if (SelectedProduct == null)
            {
                return;
            }

            SelectedProduct.LimitationType190T1 = 0;
            foreach (var row in SelectedProduct.MatrixValueRowCollection)
            {
                for (int i = 0; i < MatrixValueRow.MaxCells; i++)
                {
                    var cell = row.GetCell(i);
                    if (cell != null)
                    {
                        cell.Limitation = 0;
                    }
                }
            }
            HasChanges = true;
        }
        #endregion

        /// <summary>
        /// The distribution method read from the file is shown once the species are loaded.
        /// </summary>
        private void UpdateAppMethodCollection()
        {
            OnPropertyChanged(nameof(DistributionMethodList));
            OnPropertyChanged(nameof(AppMethodVar198T1));
        }

        /// <summary>
        /// Writes the header of the price list to path and clears the change flag; false, with the
        /// problems shown, when Validate finds something missing. A file saved under a new name
        /// starts as a copy of the one it was read from.
        /// </summary>
        public bool SaveAptFile(string path)
        {
            if (!Validate())
            {
                return false;
            }

            if (aptFile == null || path != FilePath)
            {
                if (File.Exists(FilePath) && path != FilePath)
                {
                    File.Copy(FilePath, path, true);
                }
                aptFile = new Aptfil(path);
            }

            SetText(2, 1, IdentityVar2T1);
            SetText(3, 1, MachineNoVar3T1);
            SetText(3, 2, MachineNoVar3T2);
            SetText(5, 2, Variant5T2);
            SetText(5, 3, Variant5T3);
            SetText(6, 1, Nation6T1?.ID.ToString());
            SetText(21, 1, SiteNo21T1);
            SetText(21, 2, SiteNo21T2);
            SetText(21, 3, SiteNo21T3);
            SetText(21, 4, SiteNo21T4);
            aptFile.ExternalSetVariable(new StanfordVariabel(21, 5, SiteNo21T5));
            SetText(31, 1, Org31T1);
            SetText(31, 2, Org31T2);
            SetText(31, 3, Org31T3);
            SetText(31, 4, Org31T4);
            SetText(31, 5, Org31T5);
            SetText(32, 1, Buyer32T1);
            SetText(33, 1, Vendor33T1);
            SetText(33, 2, Vendor33T2);
            SetText(33, 3, Vendor33T3);
            SetText(33, 4, Vendor33T4);
            SetText(33, 5, Vendor33T5);
            SetText(33, 6, Vendor33T6);
            SetText(34, 2, SubCon34T2);
            SetText(34, 3, SubCon34T3);
            SetText(34, 4, SubCon34T4);
            SetText(34, 5, SubCon34T5);
            SetText(34, 6, SubCon34T6);
            SetText(35, 1, ContractNo35T1);
            SetText(35, 2, ContractNo35T2);
            SetText(50, 1, Modified50T1);
            aptFile.ExternalSetVariable(new StanfordVariabel(101, 1, LngthForCalc101T1));
            aptFile.ExternalSetVariable(new StanfordVariabel(102, 1, MeasLgnth102T1));
            aptFile.ExternalSetVariable(new StanfordVariabel(103, 1, EstimatedUpperLimit));
            aptFile.ExternalSetVariable(new StanfordVariabel(104, 1, EstimatedLowerLimit));
            aptFile.ExternalSetVariable(new StanfordVariabel(105, 1, SpecifyingGrade ? 2 : 1));
            aptFile.ExternalSetVariable(new StanfordVariabel(113, 4, Latitude113T4));
            aptFile.ExternalSetVariable(new StanfordVariabel(149, 1, FuncMode149T1));
            SetText(198, 1, AppMethodVar198T1?.ID.ToString());
            SetText(200, 2, OptnlTxt200T2);

            aptFile.SaveToFile();
            FilePath = path;
            HasChanges = false;
            return true;
        }

        /// <summary>
        /// A text variable is written only when it holds a value.
        /// </summary>
        private void SetText(int variable, int type, string value)
        {
            if (value != null)
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(variable, type, value));
            }
        }
    }
}
