/*
 * Adjusts the base prices in a list of diameter and base price rows shown in a DataGrid. AddPrice
 * changes either the selected cells of display column 1 or, with nothing selected, every non-null
 * row, by adding AddPriceValue, replacing with it, or scaling by it as a percentage. The three
 * mode flags are checked in the order add, replace, multiply and the first true one wins, so with
 * none set nothing changes. PasteCommand writes parsed clipboard rows into BasePrice starting at
 * the selected grid row, with CanPaste blocking it when the clipboard yields nothing.
 */
using SilviA.Classes;
using System;
using System.Linq;
using System.Windows.Controls;

namespace SilviA.ViewModel
{
    public class RowPriceAddPriceHandler : EventHandlingHelperClass
    {
        #region Constructor

        /// <summary>
        /// Stores the list and grid by reference, so price edits made here show in the caller's
        /// collection; add mode is the starting choice.
        /// </summary>
        public RowPriceAddPriceHandler(SortableObservableCollection<BasePriceListClass> list, DataGrid dg, string productName)
        {
            BasePriceList = list;
            DataGrid = dg;
            AddValues = true;
            ProductName = productName;
        }

        #endregion Constructor


        #region Properties

        public string ProductName
        {
            get
            {
                return _ProductName;
            }

            set
            {
                bool result = SetProperty(ref _ProductName, value);
            }
        }
        private string _ProductName;

        public DataGrid DataGrid
        {
            get
            {
                return _DataGrid;
            }

            set
            {
                bool result = SetProperty(ref _DataGrid, value);
            }
        }
        private DataGrid _DataGrid;

        public RelayCommand AddPriceCommand
        {
            get
            {
                if (_AddPriceCommand == null)
                {
                    _AddPriceCommand =
                        new RelayCommand(p => AddPrice(p));
                }
                return _AddPriceCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _AddPriceCommand, value);
            }
        }
        private RelayCommand _AddPriceCommand;

        void AddPrice(object p)
        {
            // A non-empty selection takes precedence and returns early, so the rest of the list is
            // left untouched.
            if (DataGrid.SelectedCells.Count > 0)
            {
                SelectedCells(p);
                return;
            }
            // Null entries are skipped; with no selection each other row gets the same update
            // through UpdateValue.
            foreach (BasePriceListClass bp in BasePriceList)
            {
                if (bp != null)
                {
                    UpdateValue(bp);
                }
            }
        }

        private void SelectedCells(object p)
        {
            if (DataGrid.SelectedCells.Count > 0)
            {
                foreach(var cell in DataGrid.SelectedCells)
                {
                    // Cells whose item is not a BasePriceListClass, such as a new-item placeholder
                    // row, are ignored.
                    if (cell.Item is BasePriceListClass)
                    {
                        // DisplayIndex is the column's current on-screen position, so only cells
                        // shown in the second column count, even if the user has reordered
                        // columns.
                        if (cell.Column.DisplayIndex == 1)
                        {
                            var bp = cell.Item as BasePriceListClass;
                            // Same mode order as UpdateValue: an add flag that is true hides
                            // replace and multiply even if they are also true.
                            if (AddValues)
                            {
                                bp.BasePrice = bp.BasePrice + AddPriceValue;
                            }
                            else if (ReplaceValues)
                            {
                                bp.BasePrice = AddPriceValue;
                            }
                            else if (MultiplyValues)
                            {
                                // AddPriceValue is a percentage: price 200 with value 110 gives
                                // 220, and value 50 halves the price.
                                bp.BasePrice = (int)Math.Round((bp.BasePrice * 1.0) * (AddPriceValue * 0.01));
                            }
                        }
                    }
                }
                return;
            }
        }

        public int AddPriceValue
        {
            get
            {
                return _AddPriceValue;
            }

            set
            {
                bool result = SetProperty(ref _AddPriceValue, value);
            }
        }
        private int _AddPriceValue;

        public bool ReplaceValues
        {
            get
            {
                return _ReplaceValues;
            }

            set
            {
                bool result = SetProperty(ref _ReplaceValues, value);
            }
        }
        private bool _ReplaceValues;

        public bool AddValues
        {
            get
            {
                return _AddValues;
            }

            set
            {
                bool result = SetProperty(ref _AddValues, value);
            }
        }
        private bool _AddValues;

        public bool MultiplyValues
        {
            get
            {
                return _MultiplyValues;
            }

            set
            {
                bool result = SetProperty(ref _MultiplyValues, value);
            }
        }
        private bool _MultiplyValues;

        public SortableObservableCollection<BasePriceListClass> BasePriceList
        {
            get
            {
                // Created empty on first read, so this getter never returns null, even after null
                // has been assigned.
                if(_BasePriceList == null)
                {
                    _BasePriceList = new SortableObservableCollection<BasePriceListClass>();
                }
                return _BasePriceList;
            }

            set
            {
                bool result = SetProperty(ref _BasePriceList, value);
            }
        }
        private SortableObservableCollection<BasePriceListClass> _BasePriceList;

        public BasePriceListClass SelectedBasePrice
        {
            get
            {
                return _SelectedBasePrice;
            }

            set
            {
                bool result = SetProperty(ref _SelectedBasePrice, value);
            }
        }
        private BasePriceListClass _SelectedBasePrice;

        public RelayCommand PasteCommand
        {
            get
            {
                if (_PasteCommand == null)
                {
                    _PasteCommand =
                        new RelayCommand(p => ExecPaste(p),
                        p => CanPaste(p));
                }
                return _PasteCommand;
            }

            set
            {
                bool result =
                    SetProperty(ref _PasteCommand, value);
            }
        }

        void ExecPaste(object p)
        {
            var clipboardData = ClipboardHelper.ParseClipboardData();
            // IndexOf gives -1 when nothing is selected, which Math.Max turns into row 0; the grid
            // index is used as a BasePriceList index, so grid rows must appear in list order.
            var rowIndex = Math.Max(DataGrid.Items.IndexOf(DataGrid.SelectedItem), 0);
            int lastColumn = DataGrid.Columns.Count - 1;

            int currentPastCount = 0;
            // One clipboard row fills one list row, stopping at the end of the list or of the
            // clipboard data, whichever comes first.
            for (int i = rowIndex; i <= BasePriceList.Count - 1 && currentPastCount < clipboardData.Count; i++)
            {
                // Columns stop before the grid's last one, and each parseable cell overwrites the
                // same BasePrice, so the last number in range wins: clipboard row 10, 250 on a
                // three-column grid sets 250, on a two-column grid only 10.
                for (int j = 0; j < lastColumn && j < clipboardData[currentPastCount].Length; j++)
                {
                    var clip = clipboardData[currentPastCount][j];

                    // Text that does not parse as an int in the current culture is skipped and
                    // leaves the price as it was.
                    if (int.TryParse(clip.ToString(), out var number))
                        BasePriceList[i].BasePrice = number;
                }

                currentPastCount++;
            }
        }

        private RelayCommand _PasteCommand;
        /// <summary>
        /// Parses the clipboard again on each query, so paste is only enabled while it yields at
        /// least one row.
        /// </summary>
        bool CanPaste(object p)
        {
            if (ClipboardHelper.ParseClipboardData() == null)
            {
                return false;
            }
            else if (ClipboardHelper.ParseClipboardData().Count == 0)
            {
                return false;
            }
            return true;
        }


        #endregion Properties

        #region Input methods

        /// <summary>
        /// Used to update the base price
        /// </summary>
        /// <param name="bp">the base price that is to be updated</param>
        void UpdateValue(BasePriceListClass bp)
        {
            // Only the first true flag applies, checked as add, replace, multiply; with no flag
            // set the price stays the same.
            if (AddValues)
            {
                bp.BasePrice = bp.BasePrice + AddPriceValue;
            }
            else if (ReplaceValues)
            {
                bp.BasePrice = AddPriceValue;
            }
            else if (MultiplyValues)
            {
                // Math.Round uses round-half-to-even by default: price 5 at 50 percent gives 2.5,
                // which rounds to 2, not 3.
                bp.BasePrice = (int)Math.Round((bp.BasePrice * 1.0) * (AddPriceValue * 0.01));
            }
        }
        #endregion Input methods

    }

    /// <summary>
    /// One grid row, pairing a diameter value with its base price; AddPrice, UpdateValue and
    /// ExecPaste change only BasePrice.
    /// </summary>
    public class BasePriceListClass: EventHandlingHelperClass
    {
        public BasePriceListClass(int diameterValue, int basePrice)
        {
            DiameterValue = diameterValue;
            BasePrice = basePrice;
        }

        public int DiameterValue
        {
            get
            {
                return _DiameterValue;
            }

            set
            {
                bool result = SetProperty(ref _DiameterValue, value);
            }
        }
        private int _DiameterValue;

        public int BasePrice
        {
            get
            {
                return _BasePrice;
            }

            set
            {
                bool result = SetProperty(ref _BasePrice, value);
            }
        }
        private int _BasePrice;


    }
}
