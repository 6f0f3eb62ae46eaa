using System.Collections.Generic;
using System.Linq;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A product matrix: one MatrixValueRow per length class (row index = length index), and in
    /// each row one cell per diameter class (diameter index 0 is Cell1).
    /// </summary>
    public class MatrixValueRowCollection : SortableObservableCollection<MatrixValueRow>
    {
        public MatrixValueRowCollection()
        {
        }

        /// <summary>
        /// Adds a visible cell at (row, col), adding empty rows up to row when needed. The length
        /// and diameter are the lower limits of the cell's classes.
        /// </summary>
        public void AddMatrixCell(int row, int col, int lengthMargin, int buckingCriteria, bool color1, bool color2, bool color3,
            int price, int limitation, int distribution, int length, int diameter)
        {
            var cell = new MatrixCellValueInfo
            {
                LengthIndex = row,
                DiameterIndex = col,
                LengthClassMinLength = length,
                DiameterClassMinDia = diameter,
                LengthMargin = lengthMargin,
                BuckingCriteria = buckingCriteria,
                Color1 = color1,
                Color2 = color2,
                Color3 = color3,
                // After BuckingCriteria, as in the copy constructor: a non-zero limitation also
                // writes BuckingCriteria.
                Limitation = limitation,
                Price = price,
                Distribution = distribution,
                IsVisible = true
            };
            SetCell(row, col, cell);
            this[row].LengthClassMinLength = length;
            this[row].LengthMargin = lengthMargin;
        }

        /// <summary>
        /// Puts a cell at (row, col), adding empty rows up to row when needed.
        /// </summary>
        public void SetCell(int row, int col, MatrixCellValueInfo cell)
        {
            while (Count <= row)
                Add(new MatrixValueRow());
            this[row].SetCell(col, cell);
        }

        /// <summary>
        /// The cell whose length and diameter class lower limits are the given values, or null.
        /// </summary>
        public MatrixCellValueInfo GetCellByLenDia(int length, int diameter)
        {
            foreach (MatrixValueRow row in this)
            {
                for (int col = 0; col < MatrixValueRow.MaxCells; col++)
                {
                    MatrixCellValueInfo cell = row.GetCell(col);
                    if (cell != null && cell.LengthClassMinLength == length && cell.DiameterClassMinDia == diameter)
                        return cell;
                }
            }
            return null;
        }

        /// <summary>
        /// The cell at (length index, diameter index), or null.
        /// </summary>
        public MatrixCellValueInfo GetCellByIndex(int lengthIndex, int diameterIndex)
        {
            if (lengthIndex < 0 || lengthIndex >= Count)
                return null;
            return this[lengthIndex].GetCell(diameterIndex);
        }

        /// <summary>
        /// The length class lower limits, one per row in row order.
        /// </summary>
        public List<int> GetLängder()
        {
            return this.Select(row => row.LengthClassMinLength).ToList();
        }

        /// <summary>
        /// The diameter class lower limits in column order, each taken from the first row that
        /// has a cell in that column.
        /// </summary>
        public List<int> GetDiametrar()
        {
            var diametrar = new List<int>();
            for (int col = 0; col < MatrixValueRow.MaxCells; col++)
            {
                MatrixCellValueInfo cell = this.Select(row => row.GetCell(col)).FirstOrDefault(c => c != null);
                if (cell == null)
                    break;
                diametrar.Add(cell.DiameterClassMinDia);
            }
            return diametrar;
        }
    }
}
