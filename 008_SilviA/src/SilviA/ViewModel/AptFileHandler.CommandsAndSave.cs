/*
 * The editing commands of the price-list view model, and the code that moves its species and
 * products into and out of the Aptfil object. LoadProductInfo places each assortment of the file
 * into its species by index. SaveAptFile validates, writes the header variables, and then
 * SetSpeciesVariables rebuilds the species and product variables as flat lists: species in list
 * order, with the products of each species one after another. ReadVariable treats a file that is
 * not yet on disk as empty, and SetText skips missing text. Each command that edits sets
 * HasChanges, and a successful save clears it.
 */
using System;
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
        /// <summary>
        /// The product the editor works on; the copy and no-limitations commands act on it.
        /// </summary>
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
        /// <summary>
        /// Each command is built on its first read and reused afterwards, so every binding gets the
        /// same instance.
        /// </summary>
        public RelayCommand OpenSpeciePopupCommand
        {
            get { return m_OpenSpeciePopupCommand ?? (m_OpenSpeciePopupCommand = new RelayCommand(ExecuteOpenSpeciePopup)); }
        }

        public RelayCommand AutoGradeHandlingPopupCommand
        {
            get { return m_AutoGradeHandlingPopupCommand ?? (m_AutoGradeHandlingPopupCommand = new RelayCommand(ExecuteAutoGradeHandlingPopup)); }
        }

        public RelayCommand OpenBarkParameterSelectionDialog
        {
            get { return m_OpenBarkParameterSelectionDialog ?? (m_OpenBarkParameterSelectionDialog = new RelayCommand(ExecuteOpenBarkParameterSelectionDialog)); }
        }

        public RelayCommand CalculateDbhClassesCommand
        {
            get { return m_CalculateDbhClassesCommand ?? (m_CalculateDbhClassesCommand = new RelayCommand(ExecuteCalculateDbhClasses, CanExecuteCalculateDbhClasses)); }
        }

        public RelayCommand CopyProductCommand
        {
            get { return m_CopyProductCommand ?? (m_CopyProductCommand = new RelayCommand(ExecuteCopyProduct, CanExecuteCopyProduct)); }
        }

        public RelayCommand PasteProductCommand
        {
            get { return m_PasteProductCommand ?? (m_PasteProductCommand = new RelayCommand(ExecutePasteProduct, CanExecutePasteProduct)); }
        }

        public RelayCommand SetNoLimitationsCommand
        {
            get { return m_SetNoLimitationsCommand ?? (m_SetNoLimitationsCommand = new RelayCommand(ExecuteSetNoLimitations)); }
        }

        /// <summary>
        /// The species of the file, to edit in a window of their own.
        /// </summary>
        private void OnOpenSpeciePopup()
        {
            // The window is given SpeciesInfoList itself. OK here only marks the file changed, and
            // Cancel leaves HasChanges as it was.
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
        private void OnAutoGradeHandlingPopup()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            // The window starts from the current function mode and the species list.
            popupWindow.AddUserControl(new AptFileAutoQualityHandlingUserControl(FuncMode149T1, SpeciesInfoList), LanguageHandler.GetLanguageText("AptFileHandler", "AutoGrade"), ResizeMode.NoResize);
            if (popupWindow.ShowDialog() == true
                && popupWindow.GetAddedUserControl() is AptFileAutoQualityHandlingUserControl autoQuality)
            {
                // The window edits scaled copies of the species, one per species in the same order:
                // they go back scaled as AutoQualityViewModel scaled them.
                FuncMode149T1 = autoQuality.GetFunctionMode();
                // Zip pairs each species with the window's entry at the same position and stops at
                // the shorter sequence, so a species without a partner is left unchanged.
                foreach (var (speciesInfo, info) in SpeciesInfoList.Zip(autoQuality.GetSpecieInfos()))
                {
                    speciesInfo.AutoGradeGrade141T2 = info.AutoGradeGrade_141t2;
                    // Scaled values are rounded back to integers. A sound constant of 0.25 is
                    // stored as 250, a 148.1 factor of 0.00000003 as 3, and 148.3 is scaled by
                    // 1000 like 147.1.
                    speciesInfo.SoundConst147T1 = (int)Math.Round(info.SoundConst_147t1 * 1000);
                    speciesInfo.SoundFact148T1 = (int)Math.Round(info.SoundFact_148t1 * 100000000);
                    speciesInfo.SoundFact148T2 = (int)Math.Round(info.SoundFact_148t2 * 100000000);
                    speciesInfo.SoundFact148T3 = (int)Math.Round(info.SoundFact_148t3 * 1000);
                }
                HasChanges = true;
            }
        }

        /// <summary>
        /// Lets the user pick the bark parameters of the selected species.
        /// </summary>
        private void OnOpenBarkParameterSelectionDialog()
        {
            var popupWindow = new PopupWindow { WindowStartupLocation = WindowStartupLocation.CenterOwner };
            popupWindow.AddUserControl(new AptFileBarkParameterSelectorUserControl(), LanguageHandler.GetLanguageText("AptFileHandler", "BarkParameters"), ResizeMode.NoResize);
            // Nothing is applied unless OK was pressed and a species is selected; the result goes
            // only to that species.
            if (popupWindow.ShowDialog() == true && SelectedSpecie != null
                && popupWindow.GetAddedUserControl() is AptFileBarkParameterSelectorUserControl selector)
            {
                var barkParameters = selector.BarkAreaHandler.GetSelectedBarkParameters();
                // Only the pine coefficients are copied, into the first and second bark
                // parameters.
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
            // A new collection replaces the old one, so the earlier diameters are dropped. With
            // start 100, increase 20 and 4 classes, the loop gives 100, 120, 140 and 160.
            SelectedSpecie.DbhDiameterValues502T1 = new DbhDiameterValuesCollection();
            for (int i = 0; i < SelectedSpecie.NumberOfDbhClasses501T1; i++)
            {
                SelectedSpecie.DbhDiameterValues502T1.Add(new DbhClass { DbhClassValue = DbhStartValue + i * DbhIncreaseValue });
            }
            HasChanges = true;
        }

        private bool CalculateDbhClassesCommandCanExecute()
        {
            // Calculation needs a selected species, at least one class and a positive step.
            return SelectedSpecie != null && SelectedSpecie.NumberOfDbhClasses501T1 > 0 && DbhIncreaseValue > 0;
        }

        private void OnCopyProduct()
        {
            // The copy is made when the command runs; paste later works from CopyProductInfo.
            CopyProductInfo = SelectedProduct.Copy();
        }

        private bool CanCopyProduct()
        {
            return SelectedProduct != null;
        }

        /// <summary>
        /// A copy of the copied product is put after the selected product.
        /// </summary>
        private void OnPasteProduct()
        {
            AddProductToSelectedSpecie();
            HasChanges = true;
        }

        private bool CanPasteProduct()
        {
            // Pasting needs something copied and a species to receive it; no selected product is
            // required.
            return CopyProductInfo != null && SelectedSpecie != null;
        }

        /// <summary>
        /// No cell of the selected product is limited.
        /// </summary>
        private void OnSetNoLimitations()
        {
            if (SelectedProduct == null)
            {
                return;
            }

            // The product's limitation type and each existing cell's limitation are set to 0.
            SelectedProduct.LimitationType190T1 = 0;
            foreach (var row in SelectedProduct.MatrixValueRowCollection)
            {
                // Each row is walked up to the fixed maximum width, not the product's class count;
                // positions where GetCell returns null are skipped.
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
            // Raising both names makes bindings read the list and the selected method again.
            OnPropertyChanged(nameof(DistributionMethodList));
            OnPropertyChanged(nameof(AppMethodVar198T1));
        }

        /// <summary>
        /// Writes the price list to path, its header, species and products, and clears the change
        /// flag; false, with the problems shown, when Validate finds something missing, and an
        /// exception with the reason when the file cannot be written. A file saved under a new name
        /// starts as a copy of the one it was read from.
        /// </summary>
        public bool SaveAptFile(string path)
        {
            // When validation fails nothing is written, and the file on disk stays as it was.
            if (!Validate())
            {
                return false;
            }

            // A new Aptfil is made on the first save or when the path changes. If the current file
            // exists and the path differs, that file is first copied over the target, overwriting
            // it, so that variables this code does not set come from the old file.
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
            // The nation is written as its numeric code. With no nation or no code the text is
            // null, and SetText leaves the variable as the Aptfil holds it.
            SetText(6, 1, NationalityList.GetNumericCode(Nation6T1?.ID as string)?.ToString());
            SetText(21, 1, SiteNo21T1);
            SetText(21, 2, SiteNo21T2);
            SetText(21, 3, SiteNo21T3);
            SetText(21, 4, SiteNo21T4);
            // 21.5 and the numeric variables below go straight to ExternalSetVariable, bypassing
            // SetText's null check.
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
            // 105.1 holds 2 when grading is specified and 1 when it is not.
            aptFile.ExternalSetVariable(new StanfordVariabel(105, 1, SpecifyingGrade ? 2 : 1));
            aptFile.ExternalSetVariable(new StanfordVariabel(113, 4, Latitude113T4));
            aptFile.ExternalSetVariable(new StanfordVariabel(149, 1, FuncMode149T1));
            SetText(198, 1, AppMethodVar198T1?.ID.ToString());
            SetText(200, 2, OptnlTxt200T2);

            // A new price list gets the file type, name, machine, save and creation dates that every
            // file carries; the save date is that of this save.
            if (ReadVariable(1, 2) == null)
                SetText(1, 2, FileTypeVar1T2);
            // Each default is written only when the file lacks the variable. A price list not yet
            // on disk reads null for all of them.
            if (ReadVariable(1, 3) == null)
                SetText(1, 3, FileTypeVar1T3);
            if (ReadVariable(2, 2) == null)
                SetText(2, 2, IdentityVar2T1);
            // Falls back to an empty string, so 3.2 is written whenever the file lacks it, even
            // with no machine number.
            if (ReadVariable(3, 2) == null)
                SetText(3, 2, MachineNoVar3T2 ?? "");
            // The save time is written on every save as 14 digits, year down to second; the
            // creation time 13.4 is written only when the file has none.
            SetText(12, 4, DateTime.Now.ToString("yyyyMMddHHmmss"));
            if (ReadVariable(13, 4) == null)
                SetText(13, 4, DateTime.Now.ToString("yyyyMMddHHmmss"));

            SetSpeciesVariables();

            // SaveToFile reports success with the text "OK". Any other text becomes the exception
            // message, and FilePath and HasChanges stay as they were.
            string result = aptFile.SaveToFile();
            if (result != "OK")
            {
                throw new Exception(result);
            }
            // The path becomes the editor's own only after a successful write.
            FilePath = path;
            HasChanges = false;
            return true;
        }

        /// <summary>
        /// The species and their products as the editor holds them, for the file: per species its
        /// name and code, bark, grades, stem types, product groups, sound knot constants and
        /// diameter*height classes; per product its classes, limits and settings, and per matrix
        /// cell (CollectMatrixValues) its price, colour marks, limitation and distribution. What
        /// the editor does not hold (diameter sections, free bucking) stays as read.
        /// </summary>
        private void SetSpeciesVariables()
        {
            // These lists fix the order: species as listed, and all products of the first species,
            // then those of the second, and so on. Every per-product list below follows this
            // order.
            List<SpeciesInfo> species = SpeciesInfoList.ToList();
            List<ProductInfo> products = species.SelectMany(s => s.Products).ToList();

            aptFile.ExternalSetVariable(new StanfordVariabel(111, 1, species.Count));
            aptFile.ExternalSetVariable(new StanfordVariabel(120, 1, species.Select(s => s.SpeciesName ?? "").ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(120, 3, species.Select(s => s.SpeciesCode ?? "").ToList()));
            // The product count of each species in 116.1 lets a reader split the flat product
            // lists back into species.
            aptFile.ExternalSetVariable(new StanfordVariabel(116, 1, species.Select(s => s.Products.Count).ToList()));

            // Two bark parameters and the bark function per species; the rows of function 2 (RVR)
            // in 113.2 and 113.3, in hundredths of a millimetre, as they are read.
            aptFile.ExternalSetVariable(new StanfordVariabel(112, 1, species.Select(s => 2).ToList()));
            // Two values per species in turn: the first species' two parameters, then the
            // second's, and so on.
            aptFile.ExternalSetVariable(new StanfordVariabel(113, 1, species.SelectMany(s => new[] { s.BarkParam1, s.BarkParam2 }).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(113, 7, species.Select(s => s.BarkCalcType).ToList()));
            // RVR rows are written only when some species uses function 2. Other species get an
            // empty row list, so the counts in 112.2 stay aligned by species.
            if (species.Any(s => s.BarkCalcType == 2))
            {
                // Rows whose limit diameter and deduction are both zero are dropped.
                var rvrRows = species.Select(s => s.BarkCalcType == 2 ? s.RvrData.Where(r => r.Gränsdiameter != 0 || r.Avdrag != 0).ToList() : new List<SwedishBarkSettings>()).ToList();
                aptFile.ExternalSetVariable(new StanfordVariabel(112, 2, rvrRows.Select(r => r.Count).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(113, 2, rvrRows.SelectMany(r => r.Select(x => x.Gränsdiameter)).ToList()));
                // The deduction is multiplied by 100, so a deduction of 3 is written as 300.
                aptFile.ExternalSetVariable(new StanfordVariabel(113, 3, rvrRows.SelectMany(r => r.Select(x => x.Avdrag * 100)).ToList()));
            }

            aptFile.ExternalSetVariable(new StanfordVariabel(142, 1, species.Select(s => s.GradeInfoList.Count).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(143, 1, species.SelectMany(s => s.GradeInfoList.Select(g => g.GradeName ?? "")).ToList()));
            // Start grades are written only when IncludeStartGrade is set; 144.2 stores the flag
            // as 1 or 0.
            if (IncludeStartGrade)
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(144, 1, species.Select(s => s.InitGrade144T1).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(144, 2, species.Select(s => s.InitGrad144T2 ? 1 : 0).ToList()));
            }
            // 141.2 and the sound knot variables are written only when some species has a non-zero
            // value; otherwise the Aptfil keeps what it had.
            if (species.Any(s => s.AutoGradeGrade141T2 != 0))
                aptFile.ExternalSetVariable(new StanfordVariabel(141, 2, species.Select(s => s.AutoGradeGrade141T2).ToList()));
            if (species.Any(s => s.SoundConst147T1 != 0 || s.SoundFact148T1 != 0 || s.SoundFact148T2 != 0 || s.SoundFact148T3 != 0))
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(147, 1, species.Select(s => s.SoundConst147T1).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(148, 1, species.Select(s => s.SoundFact148T1).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(148, 2, species.Select(s => s.SoundFact148T2).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(148, 3, species.Select(s => s.SoundFact148T3).ToList()));
            }

            // Stem types and product groups are numbered within their species: a stem type from
            // 0 (123.1), a product group from 1 (126.1).
            if (species.Any(s => s.StemTypeInfoList.Count > 0))
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(122, 1, species.Select(s => s.StemTypeInfoList.Count).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(124, 1, species.SelectMany(s => s.StemTypeInfoList.Select(t => t.StemTypeName ?? "")).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(124, 2, species.SelectMany(s => s.StemTypeInfoList.Select(t => t.StemTypeCode ?? "")).ToList()));
                // A product whose stem type is not in its species' list gets 0, because IndexOf's
                // -1 is raised to 0.
                aptFile.ExternalSetVariable(new StanfordVariabel(123, 1, species.SelectMany(s => s.Products.Select(p => Math.Max(0, s.StemTypeInfoList.IndexOf(p.StemType)))).ToList()));
            }
            if (species.Any(s => s.ProductGroupInfoList.Count > 0))
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(125, 1, species.Select(s => s.ProductGroupInfoList.Count).ToList()));
                aptFile.ExternalSetVariable(new StanfordVariabel(127, 1, species.SelectMany(s => s.ProductGroupInfoList.Select(g => g.ProductGroupName ?? "")).ToList()));
                // Group numbers are IndexOf plus one, so the second group of a species gives 2 and
                // a product with no listed group gives 0.
                aptFile.ExternalSetVariable(new StanfordVariabel(126, 1, species.SelectMany(s => s.Products.Select(p => s.ProductGroupInfoList.IndexOf(p.ProductGroup) + 1)).ToList()));
            }

            // One diameter for the shape of all stems (500.1), the number of diameter*height
            // classes per species (501.1) and their diameters one species after the other (502.1).
            if (species.Any(s => s.DbhHeight500T1 > 0))
            {
                // 500.1 is a single value, taken from the first species that has a positive one.
                aptFile.ExternalSetVariable(new StanfordVariabel(500, 1, species.First(s => s.DbhHeight500T1 > 0).DbhHeight500T1));
                aptFile.ExternalSetVariable(new StanfordVariabel(501, 1, species.Select(s => s.NumberOfDbhClasses501T1).ToList()));
                // A species with no class collection adds no diameters.
                aptFile.ExternalSetVariable(new StanfordVariabel(502, 1, species.SelectMany(s => (s.DbhDiameterValues502T1 ?? new DbhDiameterValuesCollection()).Select(d => d.DbhClassValue)).ToList()));
            }

            // Nine lists filled by CollectMatrixValues, one product at a time in the order of
            // products.
            var classLowerLimits = new List<int>();
            var classUpperLimits = new List<int>();
            var lengthClassLowerLimits = new List<int>();
            var cellLimitations = new List<int>();
            var diameterClassLimits = new List<int>();
            var lengthClassLimits = new List<int>();
            var cellColorCodes = new List<int>();
            var cellPrices = new List<int>();
            var cellDistributions = new List<int>();
            foreach (ProductInfo product in products)
            {
                CollectMatrixValues(classLowerLimits, classUpperLimits, lengthClassLowerLimits, cellLimitations, diameterClassLimits,
                    lengthClassLimits, cellColorCodes, cellPrices, cellDistributions, product);
            }

            aptFile.ExternalSetVariable(new StanfordVariabel(117, 1, products.Select(p => p.NoDiameterClasses).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(118, 1, products.Select(p => p.NoLengthClasses).ToList()));
            // Each product's classes closed by its maximum (CollectMatrixValues), one product after
            // the other.
            aptFile.ExternalSetVariable(new StanfordVariabel(131, 1, diameterClassLimits));
            aptFile.ExternalSetVariable(new StanfordVariabel(132, 1, lengthClassLimits));
            // 135.1 holds the width of each length class, upper limit minus lower; a class from
            // 370 to 400 gives 30.
            aptFile.ExternalSetVariable(new StanfordVariabel(135, 1, products.SelectMany(p => Enumerable.Range(0, p.NoLengthClasses).Select(i => p.GetUpperLengthClassLimit(i) - p.GetLowerLengthClassLimit(i))).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(121, 1, products.Select(p => p.ProductName ?? "").ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(121, 2, products.Select(p => p.ProductCode ?? "").ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(121, 3, products.Select(p => p.ProductIdentity ?? "").ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(32, 2, products.Select(p => p.ProductDestination ?? "").ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(134, 1, products.Select(p => p.Otherdia134T1).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(134, 2, products.Select(p => p.Otherdia134T2).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(135, 3, products.Select(p => p.CutWindowStart).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(135, 4, products.Select(p => p.CutWindowEnd).ToList()));
            // Missing choices fall back to bucking condition 0, price type 1 and volume type 0;
            // the IDs are converted to int.
            aptFile.ExternalSetVariable(new StanfordVariabel(136, 1, products.Select(p => p.BuckingCondition == null ? 0 : Convert.ToInt32(p.BuckingCondition.ID)).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(137, 1, products.Select(p => p.BuckingPriority).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(141, 1, products.Select(p => p.GradeFromApt).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(145, 1, products.Select(p => p.TopToler145T1).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(146, 1, products.Select(p => p.ButtToler146T1).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(161, 1, products.Select(p => p.PriceType == null ? 1 : Convert.ToInt32(p.PriceType.ID)).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(163, 1, products.Select(p => p.VolumeType == null ? 0 : Convert.ToInt32(p.VolumeType.ID)).ToList()));
            aptFile.ExternalSetVariable(new StanfordVariabel(190, 1, products.Select(p => p.LimitationType190T1).ToList()));
            // The editor does not hold free bucking: the file's values stay while there is one per
            // product, otherwise none is allowed.
            var freeBucking = ReadVariable(119, 1)?.NumeriskVardeLista;
            // The file's 119.1 values are kept only while their count still equals the number of
            // products. A new file, or a changed product count, gives 0 for every product.
            aptFile.ExternalSetVariable(new StanfordVariabel(119, 1, freeBucking != null && freeBucking.Count == products.Count ? freeBucking.ToList() : products.Select(p => 0).ToList()));

            aptFile.ExternalSetVariable(new StanfordVariabel(152, 1, cellColorCodes));
            aptFile.ExternalSetVariable(new StanfordVariabel(162, 2, cellPrices));
            aptFile.ExternalSetVariable(new StanfordVariabel(190, 2, cellLimitations));
            // The distribution and its allowed deviation keep the kind the file has (191.1 and 192.5
            // for a new one).
            aptFile.ExternalSetVariable(new StanfordVariabel(191, aptFile.GetDistributionType(), cellDistributions));
            // Deviations are written only when some product allows distribution.
            if (products.Any(p => p.DistributionAllowed))
                aptFile.ExternalSetVariable(new StanfordVariabel(192, aptFile.GetDistributionDeviationType(), products.Select(p => p.DistributionMaxDeviation192Tx).ToList()));
        }

        /// <summary>
        /// The products of the file (Aptfil.GetAssortments), each into its species, with their
        /// classes, limits and settings and per matrix cell its price, colour marks (bit 1 colour
        /// 1, bit 2 colour 2, bit 4 colour 3), limitation (a negative one is a bucking criterion)
        /// and distribution.
        /// </summary>
        private void LoadProductInfo(List<SpeciesInfo> speciesInfoList)
        {
            // Each assortment goes to the species at its SpeciesIndex, so the species list must be
            // complete and in file order before this runs.
            foreach (Assortment assortment in aptFile.GetAssortments())
            {
                SpeciesInfo species = speciesInfoList[assortment.SpeciesIndex];
                // LoadingViewModel stays true while the product is filled. It is cleared at the
                // end and HasChanges is reset, so a loaded product starts out unchanged.
                var product = new ProductInfo { LoadingViewModel = true };
                product.Sf2010ControlsVisibility = Visibility.Collapsed;
                product.SfClassicControlsVisibility = Visibility.Visible;
                product.SpeciesId = species.SpeciesOrder;
                product.SpecieName = species.SpeciesName;
                product.ProductName = assortment.AssortmentName;
                product.ProductCode = assortment.AssortmentCode;
                product.ProductIdentity = assortment.AssortmentIdentity;
                product.ProductDestination = assortment.DestinationNo;
                product.BuckingPriority = (int)assortment.BuckingPriority;
                product.BuckingCondition = product.BuckingConditionCollection.FirstOrDefault(c => Convert.ToInt32(c.ID) == (int)assortment.BuckingCondition);
                product.PriceType = product.PriceTypeCollection.FirstOrDefault(c => Convert.ToInt32(c.ID) == (int)assortment.PriceType);
                product.VolumeType = product.VolumeTypeCollection.FirstOrDefault(c => Convert.ToInt32(c.ID) == (int)assortment.VolumeType);
                // Bark measuring is set to the second entry of its collection for every product.
                product.BarkMeasuring = product.BarkMeasuringCollection[1];
                // Product groups are numbered from 1 in the file, so group 1 maps to list index 0,
                // while stem types from 0 map directly. A number outside the list, including a
                // group of 0, gives null.
                product.ProductGroup = species.ProductGroupInfoList.ElementAtOrDefault(assortment.ProductGroupId - 1);
                product.StemType = species.StemTypeInfoList.ElementAtOrDefault(assortment.StemTypeId);
                product.GradeFromApt = assortment.Quality;
                product.CutWindowStart = assortment.CutWindowLowerLimit;
                product.CutWindowEnd = assortment.CutWindowUpperLimit;
                product.TopToler145T1 = assortment.ToleraceAtQualityLimitTop;
                product.ButtToler146T1 = assortment.ToleraceAtQualityLimitRoot;
                product.Otherdia134T1 = assortment.MinTopDiameter;
                product.Otherdia134T2 = assortment.MaxRootDiameter;
                product.DistributionAllowed = assortment.DistributionAllowed;
                product.DistributionMaxDeviation192Tx = (int)assortment.DistributionMaxDeviation;
                product.LimitationType190T1 = assortment.LimitationType_190t1;
                product.MaxLength = assortment.MaxLength;
                product.MaxDiameter = assortment.MaxDiameter;

                PriceMatrix matrix = assortment.PriceMatrix;
                for (int row = 0; row < matrix.NoLengths; row++)
                {
                    for (int col = 0; col < matrix.NoDiameters; col++)
                    {
                        int limitation = matrix.GetLimitation(row, col);
                        int color = matrix.GetColor(row, col);
                        // The limitation is split by sign: a negative value goes in as the bucking
                        // criterion and a positive one as the limitation, with 0 in the other
                        // place. For example, -3 gives criterion -3 and limitation 0, and colour 5
                        // sets colours 1 and 3.
                        product.MatrixValueRowCollection.AddMatrixCell(row, col, matrix.GetLengthOversize(row), Math.Min(limitation, 0),
                            (color & 1) != 0, (color & 2) != 0, (color & 4) != 0, matrix.GetValue(row, col), Math.Max(limitation, 0),
                            matrix.GetDistribution(row, col), matrix.GetLength(row), matrix.GetDiameter(col));
                    }
                }
                product.Get3x3WindowDiaFromCollection();
                product.SpecieGradeInfoCollection = species.GradeInfoList;
                product.LoadingViewModel = false;
                product.HasChanges = false;
                species.Products.Add(product);
            }
        }

        /// <summary>
        /// A variable as the file has it; null for a new price list, which has no file yet.
        /// </summary>
        private StanfordVariabel ReadVariable(int variable, int type)
        {
            // A file not yet on disk reads as null, so callers treat every variable as missing.
            return File.Exists(aptFile.FileName) ? aptFile.ExternalGetVariable(variable, type) : null;
        }

        /// <summary>
        /// A text variable is written only when it holds a value.
        /// </summary>
        private void SetText(int variable, int type, string value)
        {
            // Null means there is nothing to write and leaves the variable as the Aptfil holds it;
            // an empty string is still written.
            if (value != null)
            {
                aptFile.ExternalSetVariable(new StanfordVariabel(variable, type, value));
            }
        }
    }
}
