/*
 * Lets the user reshape and edit the selected product's length-by-diameter matrix. The length and
 * diameter dialog returns old and new class values. The matrix is then rebuilt cell by cell,
 * moving each old cell's data to its new position, and the long timber limits list is resized and
 * renumbered to match the length classes. The value dialog applies one number and one mode to the
 * selected cells of whichever matrix tab is open, with RunPhase used only to choose which cell
 * field changes. Commands are created on first read, and AddPriceCommand is enabled only while the
 * open tab's grid has selected cells.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
using SilviA.Classes;
using SilviA.UserControls;

// ReSharper disable LocalizableElement

namespace SilviA.ViewModel
{
    public partial class AptFileHandler : EventHandlingHelperClass
    {
        /// <summary>
        /// Show definition dialog for lengths and diameters.
        /// </summary>
        private void EditLengthAndDiameters()
        {
            PopupWindow popupWindow = new PopupWindow();
            popupWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            // The current length class values, one for each index from 0 to NoLengthClasses - 1,
            // seed the dialog along with the current matrix and the max diameter and length.
            List<int> lengthsList = new List<int>();
            for (int i = 0; i < SelectedProduct.NoLengthClasses; i++)
            {
                lengthsList.Add(SelectedProduct.GetLengthClassValue(i));
            }

            var lengthAndDiameterDefinitionWindow = new LengthDiameterDefinitionWindow(SelectedProduct.MatrixValueRowCollection, lengthsList, SelectedProduct.MaxDiameter, SelectedProduct.MaxLength);
            lengthAndDiameterDefinitionWindow.Owner = Application.Current.MainWindow;
            var ok = lengthAndDiameterDefinitionWindow.ShowDialog();
            // ShowDialog returns a nullable bool, and both null and false end the edit with the
            // product untouched. An accepted dialog that reports no changes also returns here.
            if (ok == null) return; //User cancelled the dialogue
            if (ok == false) return; //User cancelled the dialogue
            if (!lengthAndDiameterDefinitionWindow.HasChanges) return; //User has not changed anything


            // The product is marked as changed before the new matrix is built.
            SelectedProduct.HasChanges = true;

            var newDiametersLenghtsViewModel = lengthAndDiameterDefinitionWindow.GetLengthDiameterDefinitionViewModel();
            // A fresh collection is built instead of editing the old one, because the old one is
            // still queried in the loop for lookups by the previous length and diameter values.
            var newMatrixValueRowCollection = new MatrixValueRowCollection();

            // Rows follow the dialog's length classes and columns follow its diameter classes, so
            // the new matrix is LengthClasses.Count by DiameterClasses.Count, in the dialog's
            // order.
            for (var row = 0; row < newDiametersLenghtsViewModel.LengthClasses.Count; row++)
            {
                for (var col = 0; col < newDiametersLenghtsViewModel.DiameterClasses.Count; col++)
                {
                    // A cell is first looked up by the class values it had before the dialog, so
                    // renamed classes keep their data. If a length class was changed from 370 to
                    // 400, the old cell at 370 is found and its contents are placed at 400.
                    var matrixCellValueInfo1 = SelectedProduct.MatrixValueRowCollection.GetCellByLenDia(newDiametersLenghtsViewModel.LengthClasses[row].OriginalValue, newDiametersLenghtsViewModel.DiameterClasses[col].OriginalValue);


                    if (matrixCellValueInfo1 == null)
                    {
                        // Falling back to the new values finds an old cell that already sits at
                        // the new length and diameter when the lookup by original values finds
                        // nothing.
                        matrixCellValueInfo1 = SelectedProduct.MatrixValueRowCollection.GetCellByLenDia(newDiametersLenghtsViewModel.LengthClasses[row].NewValue, newDiametersLenghtsViewModel.DiameterClasses[col].NewValue);
                    }

                    if (matrixCellValueInfo1 != null)
                    {
                        // Bucking criteria, colours, price, limitation and distribution are copied
                        // from the old cell, while the margin, length and diameter come from the
                        // dialog.
                        newMatrixValueRowCollection.AddMatrixCell(row, col,
                            newDiametersLenghtsViewModel.LengthClasses[row].Margin,
                            matrixCellValueInfo1.BuckingCriteria,
                            matrixCellValueInfo1.Color1, matrixCellValueInfo1.Color2, matrixCellValueInfo1.Color3,
                            matrixCellValueInfo1.Price,
                            matrixCellValueInfo1.Limitation,
                            matrixCellValueInfo1.Distribution,
                            newDiametersLenghtsViewModel.LengthClasses[row].NewValue,
                            newDiametersLenghtsViewModel.DiameterClasses[col].NewValue);
                    }
                    else
                    {
                        // With no matching old cell, the new cell starts with zero bucking
                        // criteria, price, limitation and distribution, and with all three colours
                        // off.
                        newMatrixValueRowCollection.AddMatrixCell(row, col,
                            newDiametersLenghtsViewModel.LengthClasses[row].Margin,
                            0, false, false, false, 0, 0, 0,
                            newDiametersLenghtsViewModel.LengthClasses[row].NewValue,
                            newDiametersLenghtsViewModel.DiameterClasses[col].NewValue);
                    }
                }
            }
            // The new matrix replaces the old one only after every cell is built, and the display
            // columns and rows are set afterwards.
            SelectedProduct.MatrixValueRowCollection = newMatrixValueRowCollection;
            SelectedProduct.MaxDiameter = newDiametersLenghtsViewModel.MaxDiameter;
            SelectedProduct.MaxLength = newDiametersLenghtsViewModel.MaxLength;
            SelectedProduct.SetMatrixDisplayColumns();
            SelectedProduct.SetMatrixDisplayRows();

            // Long timber limits are resynchronised after the matrix, max values and display rows
            // are replaced, because that step reads NoLengthClasses and LengthClassList. The
            // distribution grid's sums are refreshed last.
            SyncLongTimberLimits();
            ParentAptfileUserControl.dataGridProductDiameterDistributionResult.UpdateSums();
        }

        /// <summary>
        /// Makes LongTimberLimits hold exactly one entry per length class, with
        /// LongTimberLimitIndex equal to the entry's position and LongTimberLengthValue equal to
        /// the Header of the LengthClassList entry at that position. Existing entries stay in place
        /// and only the tail is trimmed or extended, so a surviving limit stays paired with the
        /// class at its index.
        /// </summary>
        private void SyncLongTimberLimits()
        {
            // With equal counts, the entries are only renumbered and given the current length
            // values.
            if (SelectedProduct.LongTimberLimits.Count == SelectedProduct.NoLengthClasses)
            {
                for (int i = 0; i < SelectedProduct.NoLengthClasses; i++)
                {
                    SelectedProduct.LongTimberLimits[i].LongTimberLimitIndex = i;
                    SelectedProduct.LongTimberLimits[i].LongTimberLengthValue = SelectedProduct.LengthClassList[i].Header;
                }
                return;
            }

            if (SelectedProduct.LongTimberLimits.Count > SelectedProduct.NoLengthClasses)
            {
                // Surplus entries are removed from the end. With 5 limits and 3 length classes, 2
                // are removed, leaving indexes 0 to 2.
                var iNoToRemove = SelectedProduct.LongTimberLimits.Count - SelectedProduct.NoLengthClasses;
                for (int i = 0; i < iNoToRemove; i++)
                {
                    SelectedProduct.LongTimberLimits.RemoveAt(SelectedProduct.LongTimberLimits.Count - 1);
                }

                //renumerate according to new table adjustments
                for (int i = 0; i < SelectedProduct.NoLengthClasses; i++)
                {
                    SelectedProduct.LongTimberLimits[i].LongTimberLimitIndex = i;
                    SelectedProduct.LongTimberLimits[i].LongTimberLengthValue = SelectedProduct.LengthClassList[i].Header;
                }
            }
            else if (SelectedProduct.NoLengthClasses > SelectedProduct.LongTimberLimits.Count)
            {
                // Missing entries are appended. With 2 limits and 4 length classes, indexes 0 and
                // 1 are refreshed, and new limits are added for indexes 2 and 3.
                for (int i = 0; i < SelectedProduct.NoLengthClasses; i++)
                {
                    if (i < SelectedProduct.LongTimberLimits.Count)
                    {
                        SelectedProduct.LongTimberLimits[i].LongTimberLimitIndex = i;
                        SelectedProduct.LongTimberLimits[i].LongTimberLengthValue = SelectedProduct.LengthClassList[i].Header;
                    }
                    else
                    {
                        SelectedProduct.LongTimberLimits.Add(new LongTimberLimit { LongTimberLengthValue = SelectedProduct.LengthClassList[i].Header, LongTimberLimitIndex = i });
                    }
                }
            }
        }

        #region Commands

        #region LengthAndDiametersDialogCommand

        /// <summary>
        /// The command is created on first read and then reused. No CanExecute predicate is given
        /// here.
        /// </summary>
        public RelayCommand LengthAndDiametersDialogCommand
        {
            get { return m_LengthAndDiametersDialogCommand ?? (m_LengthAndDiametersDialogCommand = new RelayCommand(dum =>
                                                        EditLengthAndDiameters())); }
            set { SetProperty(ref m_LengthAndDiametersDialogCommand, value); }
        }

        #endregion //LengthAndDiametersDialogCommand

        #region AddPriceCommand

        /// <summary>
        /// CanExecute is HasSelectedCells, so the command follows the selection in the grid of the
        /// open matrix tab.
        /// </summary>
        public RelayCommand AddPriceCommand
        {
            get { return m_AddPriceCommand ?? (m_AddPriceCommand = new RelayCommand(dum =>
                                               ShowAddPriceDialog(), dum =>
                                               HasSelectedCells())); }
            set { SetProperty(ref m_AddPriceCommand, value); }
        }

        /// <summary>
        /// Change the values in the price matrix
        /// The values can be added to, replaced or multiplied (whole % part)
        /// </summary>
        /// <param name="matrixCellValueInfo">The cell that should be changed</param>
        /// <param name="addPrice">The new value</param>
        /// <param name="matrixtype">Price, Limitation or Distribution</param>
        /// <param name="addValues">True if the value should be added to any existing value</param>
        /// <param name="replaceValues">True if the value should replace any existing value</param>
        /// <param name="multiplyValues">True if the value should be multiplied by the new value (percentage)</param>
        private void ApplyPriceToCell(MatrixCellValueInfo matrixCellValueInfo, int addPrice, RunPhase matrixtype, bool addValues, bool replaceValues, bool multiplyValues)
        {
            // The three modes exclude each other in order: add wins over replace, and replace wins
            // over multiply, so with all three false nothing changes. RunPhase picks the field:
            // Initial means price, Running means distribution and Paused means limitation. Any
            // other phase leaves the cell as it is.
            if (addValues)
            {
                switch (matrixtype)
                {
                    case RunPhase.Initial:
                        matrixCellValueInfo.Price += addPrice;
                        break;
                    case RunPhase.Running:
                        matrixCellValueInfo.Distribution += addPrice;
                        break;
                    case RunPhase.Paused:
                        matrixCellValueInfo.Limitation += addPrice;
                        break;
                }
            }
            else if (replaceValues)
            {
                switch (matrixtype)
                {
                    case RunPhase.Initial:
                        matrixCellValueInfo.Price = addPrice;
                        break;
                    case RunPhase.Running:
                        matrixCellValueInfo.Distribution = addPrice;
                        break;
                    case RunPhase.Paused:
                        matrixCellValueInfo.Limitation = addPrice;
                        break;
                }
            }
            else if (multiplyValues)
            {
                switch (matrixtype)
                {
                    case RunPhase.Initial:
                        // Multiply treats addPrice as a percentage, so a price of 250 with 110
                        // gives 250 * 1.1 = 275. Math.Round rounds halves to even, so 5 with 50
                        // gives 2.5, which becomes 2.
                        matrixCellValueInfo.Price = (int)System.Math.Round(matrixCellValueInfo.Price * 1 * (addPrice * 0.01));
                        break;
                    case RunPhase.Running:
                        matrixCellValueInfo.Distribution = (int)System.Math.Round(matrixCellValueInfo.Distribution * 1 * (addPrice * 0.01));
                        break;
                    case RunPhase.Paused:
                        matrixCellValueInfo.Limitation = (int)System.Math.Round(matrixCellValueInfo.Limitation * 1 * (addPrice * 0.01));
                        break;
                }
            }
        }

        /// <summary>
        /// Shows the value dialog and applies its one value and mode to every selected cell of the
        /// open matrix tab.
        /// </summary>
        private void ShowAddPriceDialog()
        {
            var popupWindow = new PopupWindow();
            popupWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            popupWindow.AddUserControl(new AddPriceUserControl(), LanguageHandler.GetLanguageText("0048", "Ändra värde"), ResizeMode.NoResize);

            // Loop through the selected cells and apply changes.
            var result = popupWindow.ShowDialog();
            // Nothing is applied unless the dialog returns true and its control's RootGrid has an
            // AddPriceHandler as DataContext.
            if (result != null)
            {
                if (result.Value)
                {
                    if (popupWindow.GetAddedUserControl() is AddPriceUserControl uc)
                    {
                        if (!(uc.RootGrid.DataContext is AddPriceHandler handler)) return;

                        DataGrid dg = null;
                        // Stopped matches no case in ApplyPriceToCell and is replaced when one of
                        // the three tabs is selected. If no tab is selected, dg stays null and the
                        // method returns. The tab tests and grid names here must match
                        // HasSelectedCells, or the command could be enabled by one grid while
                        // another grid is edited.
                        RunPhase type = RunPhase.Stopped;
                        if (ParentAptfileUserControl.priceMatrix.IsSelected)
                        { dg = ParentAptfileUserControl.dataGridProductDiameterPriceResult.FindName("ValueGrid") as DataGrid; type = RunPhase.Initial; }
                        else if (ParentAptfileUserControl.priceMatrix2.IsSelected)
                        { dg = ParentAptfileUserControl.dataGridProductDiameterDistributionResult.FindName("MatrixGrid") as DataGrid; type = RunPhase.Running; }
                        else if (ParentAptfileUserControl.limitationMatrix.IsSelected)
                        { dg = ParentAptfileUserControl.dataGridProductDiameterLimitationResult.FindName("AssortmentLimitationDataGrid") as DataGrid; type = RunPhase.Paused; }

                        if (dg == null) return;
                        // Get the selected cells, get all column MatrixValueRows for cells.
                        // If a MatrixValueRow does not exsist, it may be rounded by long timber - in that case skip it.
                        MatrixCellValueInfo matrixCellValueInfo = null;
                        foreach (DataGridCellInfo item in dg.SelectedCells)
                        {
                            // The cell is reset for each item, so a column that matches no case is
                            // skipped instead of getting the previous item's cell again.
                            matrixCellValueInfo = null;
                            MatrixValueRow mvr = item.Item as MatrixValueRow;
                            // Selected items that are not MatrixValueRow are skipped.
                            if (mvr == null) continue;
                            // The cell is chosen by the column's on-screen position. The grid's
                            // first two columns are the row's LengthClassMinLength and
                            // LengthMargin, so DisplayIndex 2 to 41 maps to Cell1 to Cell40.
                            // Moving columns changes which cell is edited, and the two length
                            // columns and positions from 42 up match no case.
                            switch (item.Column.DisplayIndex - 1)
                            {
                                case 1: matrixCellValueInfo = mvr.Cell1; break;
                                case 2: matrixCellValueInfo = mvr.Cell2; break;
                                case 3: matrixCellValueInfo = mvr.Cell3; break;
                                case 4: matrixCellValueInfo = mvr.Cell4; break;
                                case 5: matrixCellValueInfo = mvr.Cell5; break;
                                case 6: matrixCellValueInfo = mvr.Cell6; break;
                                case 7: matrixCellValueInfo = mvr.Cell7; break;
                                case 8: matrixCellValueInfo = mvr.Cell8; break;
                                case 9: matrixCellValueInfo = mvr.Cell9; break;
                                case 10: matrixCellValueInfo = mvr.Cell10; break;
                                case 11: matrixCellValueInfo = mvr.Cell11; break;
                                case 12: matrixCellValueInfo = mvr.Cell12; break;
                                case 13: matrixCellValueInfo = mvr.Cell13; break;
                                case 14: matrixCellValueInfo = mvr.Cell14; break;
                                case 15: matrixCellValueInfo = mvr.Cell15; break;
                                case 16: matrixCellValueInfo = mvr.Cell16; break;
                                case 17: matrixCellValueInfo = mvr.Cell17; break;
                                case 18: matrixCellValueInfo = mvr.Cell18; break;
                                case 19: matrixCellValueInfo = mvr.Cell19; break;
                                case 20: matrixCellValueInfo = mvr.Cell20; break;
                                case 21: matrixCellValueInfo = mvr.Cell21; break;
                                case 22: matrixCellValueInfo = mvr.Cell22; break;
                                case 23: matrixCellValueInfo = mvr.Cell23; break;
                                case 24: matrixCellValueInfo = mvr.Cell24; break;
                                case 25: matrixCellValueInfo = mvr.Cell25; break;
                                case 26: matrixCellValueInfo = mvr.Cell26; break;
                                case 27: matrixCellValueInfo = mvr.Cell27; break;
                                case 28: matrixCellValueInfo = mvr.Cell28; break;
                                case 29: matrixCellValueInfo = mvr.Cell29; break;
                                case 30: matrixCellValueInfo = mvr.Cell30; break;
                                case 31: matrixCellValueInfo = mvr.Cell31; break;
                                case 32: matrixCellValueInfo = mvr.Cell32; break;
                                case 33: matrixCellValueInfo = mvr.Cell33; break;
                                case 34: matrixCellValueInfo = mvr.Cell34; break;
                                case 35: matrixCellValueInfo = mvr.Cell35; break;
                                case 36: matrixCellValueInfo = mvr.Cell36; break;
                                case 37: matrixCellValueInfo = mvr.Cell37; break;
                                case 38: matrixCellValueInfo = mvr.Cell38; break;
                                case 39: matrixCellValueInfo = mvr.Cell39; break;
                                case 40: matrixCellValueInfo = mvr.Cell40; break;
                            }
                            if (matrixCellValueInfo != null)
                            {
                                // The handler's value and mode flags are the same for every cell,
                                // so each selected cell gets the same change.
                                ApplyPriceToCell(matrixCellValueInfo, handler.AddPriceValue, type, handler.AddValues, handler.ReplaceValues, handler.MultiplyValues);
                            }
                        }
                        // HasChanges is set for every matrix. For the Running matrix the salvage
                        // value set is recomputed once after all selected cells are changed.
                        HasChanges = true;
                        if (type == RunPhase.Running)
                        {
                            SelectedProduct.SetSalvageValueSet();
                        }
                    }
                }
            }
        }

        #endregion //AddPriceCommand

        #region Color commands

        #region Color1

        /// <summary>
        /// Each colour command is built on first read and enabled through
        /// CheckIfProductMatrixCellsSelected. Color1 to Color3 pass 1 to 3 to
        /// ApplyColorToSelectedCells.
        /// </summary>
        public RelayCommand Color1
        {
            get
            {
                return m_Color1 ??
                       (m_Color1 =
                           new RelayCommand(dum => ApplyColor1(), dum => CheckIfProductMatrixCellsSelected()));
            }
            set { SetProperty(ref m_Color1, value); }
        }

        #endregion

        #region Color2

        public RelayCommand Color2
        {
            get
            {
                return m_Color2 ??
                       (m_Color2 =
                           new RelayCommand(dum => ApplyColor2(), dum => CheckIfProductMatrixCellsSelected()));
            }
            set { SetProperty(ref m_Color2, value); }
        }

        #endregion

        #region Color3

        public RelayCommand Color3
        {
            get
            {
                return m_Color3 ??
                       (m_Color3 =
                           new RelayCommand(dum => ApplyColor3(), dum => CheckIfProductMatrixCellsSelected()));
            }
            set { SetProperty(ref m_Color3, value); }
        }

        #endregion

        #region SetNoColor

        public RelayCommand SetNoColor
        {
            get
            {
                return m_SetNoColor ??
                       (m_SetNoColor =
                           new RelayCommand(dum => ApplyNoColor(), dum => CheckIfProductMatrixCellsSelected()));
            }
            set { SetProperty(ref m_SetNoColor, value); }
        }

        #endregion

        #endregion

        #endregion //Commands

        private void ApplyColor1()
        {
            ApplyColorToSelectedCells(1);
        }

        private void ApplyColor2()
        {
            ApplyColorToSelectedCells(2);
        }

        private void ApplyColor3()
        {
            ApplyColorToSelectedCells(3);
        }

        /// <summary>
        /// SetNoColor passes 0, alongside 1 to 3 for the three colour commands.
        /// </summary>
        private void ApplyNoColor()
        {
            ApplyColorToSelectedCells(0);
        }

        /// <summary>
        /// This is the CanExecute for AddPriceCommand. It finds the grid of the selected matrix tab
        /// by name, the same way ShowAddPriceDialog does, and reports whether that grid has any
        /// selected cells. It returns false when no matrix tab is selected or the named grid is not
        /// found.
        /// </summary>
        private bool HasSelectedCells()
        {
            DataGrid dg = null;
            if (ParentAptfileUserControl.priceMatrix.IsSelected)
            { dg = ParentAptfileUserControl.dataGridProductDiameterPriceResult.FindName("ValueGrid") as DataGrid; }
            else if (ParentAptfileUserControl.priceMatrix2.IsSelected)
            { dg = ParentAptfileUserControl.dataGridProductDiameterDistributionResult.FindName("MatrixGrid") as DataGrid; }
            else if (ParentAptfileUserControl.limitationMatrix.IsSelected)
            { dg = ParentAptfileUserControl.dataGridProductDiameterLimitationResult.FindName("AssortmentLimitationDataGrid") as DataGrid; }

            if (dg == null) return false;
            return dg.SelectedCells.Any();
        }
    }
}
