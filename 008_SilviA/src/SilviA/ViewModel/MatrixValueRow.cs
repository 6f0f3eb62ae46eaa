/*
 * Holds one matrix row as a fixed array of 40 cell slots. GetCell and SetCell check the zero-based
 * position, and the forty CellN properties map name N to position N-1 so that a view can bind to
 * each cell by name. SetCell raises its change notice under that same "CellN" name, so the bound
 * column refreshes. Reads outside 0 to 39 give null and writes there are dropped. The collection
 * sets LengthClassMinLength and LengthMargin when it adds cells to the row.
 */
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// One length class of a product matrix: a row of up to 40 diameter cells, Cell1 to Cell40.
    /// A position without a cell holds null.
    /// </summary>
    public class MatrixValueRow : EventHandlingHelperClass
    {
        /// <summary>
        /// Sets the array size, and every column loop in the collection and in the product stops at
        /// this bound.
        /// </summary>
        public const int MaxCells = 40;

        /// <summary>
        /// The array has a fixed length from the start, so a new row has 40 null slots rather than
        /// an empty list, and a position never set stays null.
        /// </summary>
        private readonly MatrixCellValueInfo[] _cells = new MatrixCellValueInfo[MaxCells];

        public MatrixValueRow()
        {
        }

        /// <summary>
        /// Lower limit of the row's length class, as given when the cells were added.
        /// </summary>
        private int _lengthClassMinLength;
        public int LengthClassMinLength
        {
            get => _lengthClassMinLength;
            set => SetProperty(ref _lengthClassMinLength, value);
        }

        private int _lengthMargin;
        /// <summary>
        /// ProductInfo.GetLowerLengthClassLimit subtracts this from the row's class value: class
        /// 400 with margin 10 gives 390.
        /// </summary>
        public int LengthMargin
        {
            get => _lengthMargin;
            set => SetProperty(ref _lengthMargin, value);
        }

        /// <summary>
        /// The cell at a zero-based diameter position; null outside 0 to 39 or where no cell is.
        /// </summary>
        public MatrixCellValueInfo GetCell(int diameterIndex)
        {
            // GetCellByIndex passes the diameter index through unchecked, so an index of -1 or 40
            // ends here as null instead of an out-of-range exception.
            if (diameterIndex < 0 || diameterIndex >= MaxCells)
                return null;
            return _cells[diameterIndex];
        }

        public void SetCell(int diameterIndex, MatrixCellValueInfo cell)
        {
            // A write outside the range does nothing. The collection's SetCell has already added
            // rows up to the given row by then, so a bad column can still leave an empty row
            // behind.
            if (diameterIndex < 0 || diameterIndex >= MaxCells)
                return;
            // Index 4 gives the name "Cell5", the property that reads that slot, so views bound to
            // Cell5 are told of the change. The ref goes straight to the array element.
            SetProperty(ref _cells[diameterIndex], cell, "Cell" + (diameterIndex + 1));
        }

        /// <summary>
        /// The names are one-based and the indexes zero-based, so Cell1 reads and writes position
        /// 0.
        /// </summary>
        public MatrixCellValueInfo Cell1 { get => GetCell(0); set => SetCell(0, value); }
        public MatrixCellValueInfo Cell2 { get => GetCell(1); set => SetCell(1, value); }
        public MatrixCellValueInfo Cell3 { get => GetCell(2); set => SetCell(2, value); }
        public MatrixCellValueInfo Cell4 { get => GetCell(3); set => SetCell(3, value); }
        public MatrixCellValueInfo Cell5 { get => GetCell(4); set => SetCell(4, value); }
        public MatrixCellValueInfo Cell6 { get => GetCell(5); set => SetCell(5, value); }
        public MatrixCellValueInfo Cell7 { get => GetCell(6); set => SetCell(6, value); }
        public MatrixCellValueInfo Cell8 { get => GetCell(7); set => SetCell(7, value); }
        public MatrixCellValueInfo Cell9 { get => GetCell(8); set => SetCell(8, value); }
        public MatrixCellValueInfo Cell10 { get => GetCell(9); set => SetCell(9, value); }
        public MatrixCellValueInfo Cell11 { get => GetCell(10); set => SetCell(10, value); }
        public MatrixCellValueInfo Cell12 { get => GetCell(11); set => SetCell(11, value); }
        public MatrixCellValueInfo Cell13 { get => GetCell(12); set => SetCell(12, value); }
        public MatrixCellValueInfo Cell14 { get => GetCell(13); set => SetCell(13, value); }
        public MatrixCellValueInfo Cell15 { get => GetCell(14); set => SetCell(14, value); }
        public MatrixCellValueInfo Cell16 { get => GetCell(15); set => SetCell(15, value); }
        public MatrixCellValueInfo Cell17 { get => GetCell(16); set => SetCell(16, value); }
        public MatrixCellValueInfo Cell18 { get => GetCell(17); set => SetCell(17, value); }
        public MatrixCellValueInfo Cell19 { get => GetCell(18); set => SetCell(18, value); }
        public MatrixCellValueInfo Cell20 { get => GetCell(19); set => SetCell(19, value); }
        public MatrixCellValueInfo Cell21 { get => GetCell(20); set => SetCell(20, value); }
        public MatrixCellValueInfo Cell22 { get => GetCell(21); set => SetCell(21, value); }
        public MatrixCellValueInfo Cell23 { get => GetCell(22); set => SetCell(22, value); }
        public MatrixCellValueInfo Cell24 { get => GetCell(23); set => SetCell(23, value); }
        public MatrixCellValueInfo Cell25 { get => GetCell(24); set => SetCell(24, value); }
        public MatrixCellValueInfo Cell26 { get => GetCell(25); set => SetCell(25, value); }
        public MatrixCellValueInfo Cell27 { get => GetCell(26); set => SetCell(26, value); }
        public MatrixCellValueInfo Cell28 { get => GetCell(27); set => SetCell(27, value); }
        public MatrixCellValueInfo Cell29 { get => GetCell(28); set => SetCell(28, value); }
        public MatrixCellValueInfo Cell30 { get => GetCell(29); set => SetCell(29, value); }
        public MatrixCellValueInfo Cell31 { get => GetCell(30); set => SetCell(30, value); }
        public MatrixCellValueInfo Cell32 { get => GetCell(31); set => SetCell(31, value); }
        public MatrixCellValueInfo Cell33 { get => GetCell(32); set => SetCell(32, value); }
        public MatrixCellValueInfo Cell34 { get => GetCell(33); set => SetCell(33, value); }
        public MatrixCellValueInfo Cell35 { get => GetCell(34); set => SetCell(34, value); }
        public MatrixCellValueInfo Cell36 { get => GetCell(35); set => SetCell(35, value); }
        public MatrixCellValueInfo Cell37 { get => GetCell(36); set => SetCell(36, value); }
        public MatrixCellValueInfo Cell38 { get => GetCell(37); set => SetCell(37, value); }
        public MatrixCellValueInfo Cell39 { get => GetCell(38); set => SetCell(38, value); }
        /// <summary>
        /// Position 39 is MaxCells - 1. If MaxCells changes, the property list must change with it,
        /// or some positions have no bindable name.
        /// </summary>
        public MatrixCellValueInfo Cell40 { get => GetCell(39); set => SetCell(39, value); }
    }
}
