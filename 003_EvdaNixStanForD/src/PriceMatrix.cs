/*
 * Stores a price grid indexed by length class and diameter class, where each cell holds value,
 * distribution, limitation, color, oversize and volume numbers, alongside per-class bounds,
 * oversize amounts and row-price columns. The class bounds, the oversize lists, the matrix rows
 * and the row-price lists run in parallel. The add and remove methods grow or shrink them
 * together, so each length class keeps one matrix row and one entry in every row-price column.
 * Each diameter class keeps one cell per row and one per-diameter row price. The string-array
 * methods parse stored values into these lists, and the lookups map a measured length or diameter
 * to a class index before reading a cell.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace EvdaNix.StanForD
{
    public class PriceMatrix
    {
        /// <summary>
        /// One grid cell. Because it is a struct, reading it from the list gives a copy, so every
        /// setter copies the cell, changes one field and writes the whole cell back; changing the
        /// copy alone would leave the matrix untouched.
        /// </summary>
        public struct MatrixData
        {
            public int Value;
            public int Distribution;
            /// <summary>
            /// ForbiddenDimension reads negative values here as forbidden.
            /// </summary>
            public int Limitation;
            public int Color;
            public int Oversize;
            public double Volume;
        }

        /// <summary>
        /// The outer list has one row per length class and each inner list one cell per diameter
        /// class, so cells are addressed as [lengthIndex][diameterIndex].
        /// </summary>
        private List<List<MatrixData>> mMatrix = new List<List<MatrixData>>();

        /// <summary>
        /// Row-price columns. Each column's rowValues holds one entry per length class, kept in
        /// step by the length add and remove methods.
        /// </summary>
        private List<RowPriceData> mRowPriceList;
        private RowPriceType mRowPriceType;

        public enum RowPriceType
        {
            Absolute = 0,
            Percent = 1,
            Permille = 2
        }
        /// <summary>
        /// A row-price column: position is the stored column position and rowValues holds one
        /// integer per length class.
        /// </summary>
        public struct RowPriceData
        {
            public int position;
            public List<int> rowValues;
        }

        /// <summary>
        /// Class bounds in the order they were added; the class lookups further down assume each
        /// list is ascending.
        /// </summary>
        private List<int> mDiameters;
        private List<int> mLengths;
        private List<int> mDiameterOversize;
        private List<int> mLengthOversize;
        /// <summary>
        /// One row price per diameter class, grown and shrunk together with mDiameters.
        /// </summary>
        private List<int> mRowPricePerDiameter;

        /// <summary>
        /// Prepends a length class with bound 0 and zero oversize, a row of zeroed cells sized to
        /// the current diameter count, and a 0 at the front of every row-price column.
        /// </summary>
        public void AddLengthClassAtStart()
        {
            this.mLengths.Insert(0, 0);
            this.mLengthOversize.Insert(0, 0);
            this.mMatrix.Insert(0, new List<PriceMatrix.MatrixData>());

            for (int i = 0; i < this.mDiameters.Count; i++)
                this.mMatrix[0].Insert(0, new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });

            for (int a = 0; a < RowPriceCount; a++)
                this.mRowPriceList[a].rowValues.Insert(0, 0);
        }
        /// <summary>
        /// Prepends a diameter class with bound 0 and inserts a zeroed cell at the front of every
        /// length row, so each row stays as long as mDiameters.
        /// </summary>
        public void AddDiameterClassAtStart()
        {
            mDiameters.Insert(0, 0);
            mDiameterOversize.Insert(0, 0);
            mRowPricePerDiameter.Insert(0, 0);

            for (int i = 0; i < this.mLengths.Count; i++)
                mMatrix[i].Insert(0, new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });
        }

        /// <summary>
        /// Appends a length class with bound 0; SetLength gives it its real bound afterwards.
        /// </summary>
        public void AddLengthClass()
        {
            this.mLengths.Add(0);
            this.mLengthOversize.Add(0);
            this.mMatrix.Add(new List<PriceMatrix.MatrixData>());

            for (int i = 0; i < this.mDiameters.Count; i++)
                this.mMatrix[this.mMatrix.Count - 1].Add(new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });

            for (int a = 0; a < RowPriceCount; a++)
                this.mRowPriceList[a].rowValues.Add(0);
        }
        /// <summary>
        /// index is one-based: 1 inserts before the first class, and anything below 1 is treated as
        /// 1. Example: with three classes, index 3 inserts at zero-based position 2, ahead of the
        /// last class.
        /// </summary>
        public void AddLengthClass(int index)
        {
            if (index < 1)
                index = 1;

            this.mLengths.Insert(index - 1, 0);
            this.mLengthOversize.Insert(index - 1, 0);
            this.mMatrix.Insert(index - 1, new List<PriceMatrix.MatrixData>());

            for (int i = 0; i < this.mDiameters.Count; i++)
                this.mMatrix[index - 1].Add(new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });

            for (int a = 0; a < RowPriceCount; a++)
                this.mRowPriceList[a].rowValues.Insert(index - 1, 0);
        }

        public void AddDiameterClass()
        {
            mDiameters.Add(0);
            mDiameterOversize.Add(0);
            mRowPricePerDiameter.Add(0);

            for (int i = 0; i < this.mLengths.Count; i++)
                mMatrix[i].Add(new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });
        }
        /// <summary>
        /// Uses the same one-based rule as AddLengthClass(int), applied to the diameter lists and
        /// to the matching cell of each length row.
        /// </summary>
        public void AddDiameterClass(int index)
        {
            if (index < 1)
                index = 1;

            mDiameters.Insert(index - 1, 0);
            mDiameterOversize.Insert(index - 1, 0);
            mRowPricePerDiameter.Insert(index - 1, 0);

            for (int i = 0; i < this.mLengths.Count; i++)
                mMatrix[i].Insert(index - 1, new PriceMatrix.MatrixData() { Color = 0, Distribution = 0, Limitation = 0, Value = 0 });
        }

        /// <summary>
        /// Parses oversize values onto existing length classes only. Extra strings are ignored, and
        /// classes beyond the array keep their old value. int.Parse throws on text that is not an
        /// integer.
        /// </summary>
        public void AddLengthOversize(string[] lengths)
        {
            for (int i = 0; i < mLengths.Count && i < lengths.Length; i++)
                SetLengthOversize(i, int.Parse(lengths[i]));
        }
        public void SetLengthOversize(int lenIndex, int oversize)
        {
            mLengthOversize[lenIndex] = oversize;
        }

        public void AddDiameterOversize(string[] diameters)
        {
            for (int i = 0; i < mDiameters.Count && i < diameters.Length; i++)
                SetDiameterOversize(i, int.Parse(diameters[i]));
        }
        public void SetDiameterOversize(int diaIndex, int oversize)
        {
            mDiameterOversize[diaIndex] = oversize;
        }

        /// <summary>
        /// Appends to the oversize list alone, without adding a diameter class or matrix cells.
        /// </summary>
        public void AddDiameterOversize(int oversize)
        {
            mDiameterOversize.Add(oversize);
        }

        public void AddLengthOversize(int oversize)
        {
            mLengthOversize.Add(oversize);
        }

        /// <summary>
        /// Writes each parsed value to index i, so the values land on the new classes only when no
        /// length classes existed before the call.
        /// </summary>
        public void AddLengths(string[] lengths)
        {
            for (int i = 0; i < lengths.Length; i++)
            {
                AddLengthClass();
                SetLength(i, Int32.Parse(lengths[i]));
            }
        }

        public void AddDiameters(string[] diameters)
        {
            for (int i = 0; i < diameters.Length; i++)
            {
                AddDiameterClass();
                SetDiameter(i, Int32.Parse(diameters[i]));
            }
        }

        /// <summary>
        /// Always leaves at least one length class; with a single class the call does nothing.
        /// </summary>
        public void RemoveLengthClass()
        {
            if (mLengths.Count > 1)
            {
                mLengths.RemoveAt(mLengths.Count - 1);
                mLengthOversize.RemoveAt(mLengthOversize.Count - 1);
                mMatrix.RemoveAt(mMatrix.Count - 1);

                for (int a = 0; a < RowPriceCount; a++)
                    mRowPriceList[a].rowValues.RemoveAt(mRowPriceList[a].rowValues.Count - 1);
            }
        }
        /// <summary>
        /// index is one-based as in AddLengthClass(int), but here it is not clamped.
        /// </summary>
        public void RemoveLengthClass(int index)
        {
            if (mLengths.Count > 1)
            {
                mLengths.RemoveAt(index - 1);
                mLengthOversize.RemoveAt(index - 1);
                mMatrix.RemoveAt(index - 1);

                for (int a = 0; a < RowPriceCount; a++)
                    mRowPriceList[a].rowValues.RemoveAt(index - 1);
            }
        }

        public void RemoveDiameterClass()
        {
            if (mDiameters.Count > 1)
            {
                mDiameters.RemoveAt(mDiameters.Count - 1);
                mDiameterOversize.RemoveAt(mDiameterOversize.Count - 1);
                mRowPricePerDiameter.RemoveAt(mRowPricePerDiameter.Count - 1);

                for (int i = 0; i < this.mLengths.Count; i++)
                    this.mMatrix[i].RemoveAt(this.mMatrix[i].Count - 1);
            }
        }
        /// <summary>
        /// index is one-based; the matching cell is removed from every length row.
        /// </summary>
        public void RemoveDiameterClass(int index)
        {
            if (mDiameters.Count > 1)
            {
                mDiameters.RemoveAt(index - 1);
                mDiameterOversize.RemoveAt(index - 1);
                mRowPricePerDiameter.RemoveAt(index - 1);

                for (int i = 0; i < this.mLengths.Count; i++)
                    this.mMatrix[i].RemoveAt(index - 1);
            }
        }

        public int GetLength(int index)
        {
            return mLengths[index];
        }

        public int GetDiameter(int index)
        {
            return mDiameters[index];
        }

        public int GetLengthOversize(int index)
        {
            return mLengthOversize[index];
        }

        public int GetDiameterOversize(int index)
        {
            return mDiameterOversize[index];
        }

        /// <summary>
        /// Only upper bounds are checked, and an index at or past the end is ignored without an
        /// error.
        /// </summary>
        public void SetPriceValue(int lengthIndex, int diameterIndex, int value)
        {
            if (lengthIndex < mLengths.Count && diameterIndex < mDiameters.Count)
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                data.Value = value;
                mMatrix[lengthIndex][diameterIndex] = data;
            }
        }
        public void SetDistributionValue(int lengthIndex, int diameterIndex, int value)
        {
            if (lengthIndex < mLengths.Count && diameterIndex < mDiameters.Count)
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                data.Distribution = value;
                mMatrix[lengthIndex][diameterIndex] = data;
            }
        }
        public void SetVolumeValue(int lengthIndex, int diameterIndex, double value)
        {
            if (lengthIndex < mLengths.Count && diameterIndex < mDiameters.Count)
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                data.Volume = value;
                mMatrix[lengthIndex][diameterIndex] = data;
            }
		}

        public void SetLimitationValue(int lengthIndex, int diameterIndex, int value)
        {
            if (lengthIndex < mLengths.Count && diameterIndex < mDiameters.Count)
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                data.Limitation = value;
                mMatrix[lengthIndex][diameterIndex] = data;
            }
        }
        public void SetColorValues(int lengthIndex, int diameterIndex, int value)
        {
            if (lengthIndex < mLengths.Count && diameterIndex < mDiameters.Count)
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                data.Color = value;
                mMatrix[lengthIndex][diameterIndex] = data;
            }
        }
        /// <summary>
        /// A value of 0 clears every color bit, with no bounds check. Values 1 to 3 toggle one bit
        /// of the color, where 1 is the lowest bit.
        /// </summary>
        public void SetColorValue(int lengthIndex, int diameterIndex, int value)
        {
            if (value == 0)
            {
                MatrixData matrixData = mMatrix[lengthIndex][diameterIndex];
                matrixData.Color = 0;
                mMatrix[lengthIndex][diameterIndex] = matrixData;
                return;
            }

            if ((lengthIndex < mLengths.Count) && (diameterIndex < mDiameters.Count))
            {
                MatrixData data = mMatrix[lengthIndex][diameterIndex];
                // Reads the color as binary digits and copies them into bits least-significant
                // first, padding with '0'; only the low three bits survive the round trip.
                // Example: Color 5 gives "101" and bits = {'1','0','1'}.
                String color = Convert.ToString(data.Color, 2);
                char[] carr = color.ToCharArray();
                char[] bits = new char[3];
                int cPos = carr.Length - 1;

                for (int i = 0; i < bits.Length; i++)
                {
                    if (cPos >= 0)
                    {
                        bits[i] = carr[cPos];
                        cPos--;
                    }
                    else
                        bits[i] = '0';
                }

                // Toggling lets the same call either add or remove a choice. Example: Color 5 with
                // value 2 flips bits[1] from '0' to '1'.
                if (bits[value - 1] == '1')   // Används för att bestämma om val skall läggas till eller tas bort
                    bits[value - 1] = '0';
                else
                    bits[value - 1] = '1';

                // Reverses bits back to most-significant first, copies them through the BitArray
                // in that order and parses the result as base 2. So Color 5 with value 2 becomes
                // "111", which is 7.
                cPos = bits.Length - 1;
                carr = new char[3];

                for (int i = 0; i < carr.Length; i++)
                {
                    if (cPos >= 0)
                    {
                        carr[i] = bits[cPos];
                        cPos--;
                    }
                    else
                        carr[i] = '0';
                }

                color = "";

                BitArray buffert = new BitArray(3, false);
                for (int i = 0; i < buffert.Count && i < bits.Length; i++)
                {
                    if (carr[i] == '1')
                        buffert[i] = true;
                }

                for (int i = 0; i < buffert.Length; i++)
                    color += Convert.ToInt32(buffert[i]);

                data.Color = Convert.ToInt32(color, 2);

                mMatrix[lengthIndex][diameterIndex] = data;
            }
        }

        /// <summary>
        /// Returns 0 rather than throwing when the list is absent.
        /// </summary>
        public int NoLengths
        {
            get
            {
                if (mLengths != null)
                    return mLengths.Count;

                return 0;
            }
        }

        public int NoDiameters
        {
            get
            {
                if (mDiameters != null)
                    return mDiameters.Count;
                else
                    return 0;
            }
        }

        /// <summary>
        /// Starts empty: no classes, no cells and no row-price columns.
        /// </summary>
        public PriceMatrix()
        {
            mLengths = new List<int>();
            mDiameters = new List<int>();
            mMatrix = new List<List<MatrixData>>();
            mLengthOversize = new List<int>();
            mDiameterOversize = new List<int>();
            mRowPriceList = new List<RowPriceData>();
            mRowPricePerDiameter = new List<int>();
        }

        /// <summary>
        /// Constructor that copies all properties from another instance.
        /// </summary>
        /// <param name="pm">The Price Matrix that will be copied.</param>
        public PriceMatrix(PriceMatrix pm)
        {
            // Builds new lists and reads the source only through its public getters, so later
            // edits to either matrix do not reach the other. Cells and row-price values are copied
            // by value.
            this.mLengths = new List<int>();
            this.mDiameters = new List<int>();
            this.mMatrix = new List<List<MatrixData>>();
            this.mLengthOversize = new List<int>();
            this.mDiameterOversize = new List<int>();
            this.mRowPricePerDiameter = new List<int>();

            for (int a = 0; a < pm.NoDiameters; a++)
                this.mDiameters.Add(pm.GetDiameter(a));
            for (int a = 0; a < pm.NoLengths; a++)
                this.mLengths.Add(pm.GetLength(a));
            for (int a = 0; a < pm.NoDiameters; a++)
            {
                this.mDiameterOversize.Add(pm.GetDiameterOversize(a));
                // GetRowPriceValueForDiameter gives -1 for any diameter index past the end of the
                // source's row-price list.
                this.mRowPricePerDiameter.Add(pm.GetRowPriceValueForDiameter(a));
            }
            for (int a = 0; a < pm.NoLengths; a++)
                this.mLengthOversize.Add(pm.GetLengthOversize(a));
            for (int a = 0; a < pm.NoLengths; a++)
            {
                List<PriceMatrix.MatrixData> mdl = new List<MatrixData>();

                for (int b = 0; b < pm.NoDiameters; b++)
                    mdl.Add(pm.GetMatrixData(a, b));

                this.mMatrix.Add(mdl);
            }

            // Each column gets a fresh rowValues list, so the two matrices share no column data.
            this.mRowPriceList = new List<RowPriceData>();
            this.PriceType = pm.PriceType;
            for (int a = 0; a < pm.RowPriceCount; a++)
            {
                PriceMatrix.RowPriceData rpData = new PriceMatrix.RowPriceData();
                rpData.rowValues = new List<int>();

                for (int b = 0; b < pm.GetNoRowsForRowPriceColumn(a); b++)
                    rpData.rowValues.Add(pm.GetRowPriceValue(a, b));

                rpData.position = pm.GetRowPriceColumnPosition(a);

                AddRowPriceColumn(rpData);
            }
        }

        public int GetValue(int length, int diameter)
        {
            return mMatrix[length][diameter].Value;
        }
        public int GetDistribution(int length, int diameter)
        {
            return mMatrix[length][diameter].Distribution;
        }
        public double GetVolume(int length, int diameter)
        {
            return mMatrix[length][diameter].Volume;
        }
        public int GetLimitation(int length, int diameter)
        {
            return mMatrix[length][diameter].Limitation;
        }
        /// <summary>
        /// Returns 0 for an out-of-range cell instead of throwing, unlike the other cell getters.
        /// </summary>
        public int GetColor(int length, int diameter)
        {
            if (length < this.mMatrix.Count && diameter < this.mMatrix[length].Count)
                return this.mMatrix[length][diameter].Color;

            return 0;
        }

        /// <summary>
        /// row is shifted down by one. For shifted rows above 1, the parsed value must be greater
        /// than the length stored at that shifted index; lower rows pass without parsing. Example:
        /// row 4 compares value against mLengths[3].
        /// </summary>
        public bool CheckIfLengthIsValid(int row, string value)
        {
            row -= 1;
            if (row > 1)
            {
                if (Int32.Parse(value) > mLengths[row])
                    return true;
                else
                    return false;
            }
            else
                return true;
        }

        public void SetLength(int row, int value)
        {
            mLengths[row] = value;
        }

        public void SetDiameter(int row, int value)
        {
            mDiameters[row] = value;
        }

        /// <summary>
        /// Fills cells row-major, lengths outer and diameters inner, so with 3 diameter classes
        /// values[4] lands in [1][1]. Missing values set the cell field to 0, and extra values are
        /// ignored. The three methods below follow the same pattern.
        /// </summary>
        public void SetPriceValueFromList(string[] values)
        {
            int pos = 0;

            for (int i = 0; i < NoLengths; i++)
            {
                for (int j = 0; j < NoDiameters; j++)
                {
                    MatrixData temp = mMatrix[i][j];
                    if (pos < values.Length)
                        temp.Value = int.Parse(values[pos]);
                    else
                        temp.Value = 0;
                    mMatrix[i][j] = temp;
                    pos++;
                }
            }
        }

        public void SetDistributionFromList(string[] values)
        {
            int pos = 0;

            for (int i = 0; i < NoLengths; i++)
            {
                for (int j = 0; j < NoDiameters; j++)
                {
                    MatrixData temp = mMatrix[i][j];
                    if (pos < values.Length)
                        temp.Distribution = int.Parse(values[pos]);
                    else
                        temp.Distribution = 0;
                    mMatrix[i][j] = temp;
                    pos++;
                }
            }
        }
        public void SetLimitationFromList(string[] values)
        {
            int pos = 0;

            for (int i = 0; i < NoLengths; i++)
            {
                for (int j = 0; j < NoDiameters; j++)
                {
                    MatrixData temp = mMatrix[i][j];
                    if (pos < values.Length)
                        temp.Limitation = int.Parse(values[pos]);
                    else
                        temp.Limitation = 0;
                    mMatrix[i][j] = temp;
                    pos++;
                }
            }
        }
        public void SetColorFromList(string[] values)
        {
            int pos = 0;

            for (int i = 0; i < NoLengths; i++)
            {
                for (int j = 0; j < NoDiameters; j++)
                {
                    MatrixData temp = mMatrix[i][j];
                    if (pos < values.Length)
                        temp.Color = int.Parse(values[pos]);
                    else
                        temp.Color = 0;
                    mMatrix[i][j] = temp;
                    pos++;
                }
            }
        }

        /// <summary>
        /// Returns -1 past the end instead of throwing.
        /// </summary>
        public int GetRowPriceValueForDiameter(int diameterIndex)
        {
            if (diameterIndex < mRowPricePerDiameter.Count)
                return mRowPricePerDiameter[diameterIndex];
            else
                return -1;
        }
        public void SetRowPriceValueForDiameter(int diameterIndex, int value)
        {
            mRowPricePerDiameter[diameterIndex] = value;
        }

        /// <summary>
        /// Writes value i to diameter class i, so the array must not be longer than the diameter
        /// list.
        /// </summary>
        public void AddRowPriceDiameterValues(String[] values)
        {
            for (int i = 0; i < values.Length; i++)
            {
                mRowPricePerDiameter[i] = Convert.ToInt32(values[i]);
            }
        }
        /// <summary>
        /// Returns an all-zero cell when either index is past the end.
        /// </summary>
        public MatrixData GetMatrixData(int length, int diameter)
        {
            if (length < NoLengths && diameter < NoDiameters)
                return mMatrix[length][diameter];
            else
                return new MatrixData();
        }
        public int RowPriceCount
        {
            get
            {
                return mRowPriceList.Count;
            }
        }
        /// <summary>
        /// Stored here and carried over by the copy constructor.
        /// </summary>
        public RowPriceType PriceType
        {
            get
            {
                return mRowPriceType;
            }
            set
            {
                mRowPriceType = value;
            }
        }

        /// <summary>
        /// Returns -1 when the column is past the end; the two getters below do the same.
        /// </summary>
        public int GetRowPriceColumnPosition(int column)
        {
            if (column < mRowPriceList.Count)
                return mRowPriceList[column].position;
            else
                return -1;
        }

        public int GetNoRowsForRowPriceColumn(int column)
        {
            if (column < mRowPriceList.Count)
                return mRowPriceList[column].rowValues.Count;
            else
                return -1;
        }

        public int GetRowPriceValue(int column, int row)
        {
            if (column < mRowPriceList.Count && row < mRowPriceList[column].rowValues.Count)
                return mRowPriceList[column].rowValues[row];
            else
                return -1;
        }

        public RowPriceData GetRowPriceDataForColumn(int column)
        {
            return mRowPriceList[column];
        }

        /// <summary>
        /// Removes the row-price columns only; the per-diameter row prices stay.
        /// </summary>
        public void ClearRowPrices()
        {
            mRowPriceList.Clear();
        }

        private void AddRowPriceColumn(RowPriceData item)
        {
            mRowPriceList.Add(item);
        }
        /// <summary>
        /// A location past the end appends instead of throwing.
        /// </summary>
        public void InsertRowPriceColumn(int location, RowPriceData item)
        {
            if (mRowPriceList.Count >= location)
                mRowPriceList.Insert(location, item);
            else
                mRowPriceList.Add(item);
        }
        /// <summary>
        /// location is zero-based, unlike the one-based class removers.
        /// </summary>
        public void RemoveRowPriceColumn(int location)
        {
            mRowPriceList.RemoveAt(location);
        }

        /// <summary>
        /// values is a flat list, column after column, and each column gets values.Length /
        /// positions.Length entries; any remainder from the integer division is not read. Example:
        /// 2 positions and 7 values give 3 rows per column, from values[0..2] and values[3..5].
        /// Columns are appended, so call ClearRowPrices first to replace existing ones.
        /// </summary>
        public void AddRowPricesFromDb(string[] positions, string[] values)
        {
            if (positions.Length == 0 || values.Length==0) return;
            else
            {
                int rows = values.Length / positions.Length;
                int count = 0;
                for (int i = 0; i < positions.Length; i++)
                {
                    RowPriceData rpData = new RowPriceData();
                    rpData.position = Convert.ToInt32(positions[i]);
                    rpData.rowValues = new List<int>();

                    for (int j = 0; j < rows; j++)
                    {
                        rpData.rowValues.Add(Convert.ToInt32(values[count]));
                        count++;
                    }

                    mRowPriceList.Add(rpData);
                }
            }
        }

        /// <summary>
        /// Finds the last class whose lower bound is at or below the measure, falling back to class
        /// 0 for values below every bound. When AllLimitsForbidden is true, any negative Limitation
        /// marks the cell forbidden. Otherwise only values below -1 count, so -1 is allowed.
        /// </summary>
        public bool ForbiddenDimension(int length, int diameter, bool AllLimitsForbidden)
        {
            int lenCount = 0, diaCount = 0;
            int lenSteps = mLengths.Count - 1, diaSteps = mDiameters.Count - 1;

            while (lenCount < lenSteps && mLengths[lenCount + 1] <= length)
            {
                lenCount++;
            }
            while (diaCount < diaSteps && mDiameters[diaCount + 1] <= diameter)
            {
                diaCount++;
            }

            if(AllLimitsForbidden)
                return mMatrix[lenCount][diaCount].Limitation < 0 ? true : false;
            else
                return mMatrix[lenCount][diaCount].Limitation < -1 ? true : false;
        }

        /// <summary>
        /// Treats every negative limitation as forbidden.
        /// </summary>
        public bool ForbiddenDimension(int length, int diameter )
        {
            return ForbiddenDimension(length, diameter, true);
        }




        /// <summary>
        /// Linear scan that keeps the last class whose bound is at or below length, stopping at the
        /// first larger bound. The last class is never tested, so with bounds {0,340,370,400} a
        /// length of 450 returns 2, not 3.
        /// </summary>
        public int GetLengthClass(int length)
        {
            int lenClass = 0;
            for (int i = 0; i < mLengths.Count - 1; i++)
            {
                if (length < GetLength(i))
                    break;

                lenClass = i;
            }
            return lenClass;
        }

        /// <summary>
        /// Binary-search variant; unlike GetLengthClass, it can return the last class, and it gives
        /// -1 below the first bound.
        /// </summary>
        public int GetLenghtClassByDownIndex(int length)
        {
            return down_index(length, mLengths);
        }

        public int GetDiameterClass(int diameter)
        {
            int diaClass = 0;
            for (int i = 0; i < mDiameters.Count - 1; i++)
            {
                if (diameter < GetDiameter(i))
                    break;

                diaClass = i;
            }
            return diaClass;
        }

        public int GetDiameterClassByDownIndex(int diameter)
        {
            return down_index(diameter, mDiameters);
        }




        /// <summary>
        /// Advances while the stored bound is smaller, so it picks the first class whose bound is
        /// at or above the measure, rounding up rather than down. Example: lengths {340,370,400}
        /// and length 355 give index 1.
        /// </summary>
        public int GetValueForRealValues(int length, int diameter)
        {
            int diaIndex = 0;
            int lenIndex = 0;

            while (GetLength(lenIndex) < length && lenIndex < NoLengths)
            {
                lenIndex++;
            }
            while (GetDiameter(diaIndex) < diameter && diaIndex < NoDiameters)
            {
                diaIndex++;
            }
            return GetValue(lenIndex, diaIndex);
        }

        /// <summary>
        /// Requires an ascending list and returns the index of the largest element not above item.
        /// Example: list {0,10,20,30}, item 15: a=0, b=3; c=1 sees 10, so a=1; c=2 sees 20, so b=2;
        /// the method returns 1.
        /// </summary>
        private static int down_index(int item, List<int> list)
        {
            if (list.Count <= 0) return -1;
            if (item < list[0]) return -1;
            // Handling both ends first means the loop only runs while list[a] <= item < list[b].
            if (item >= list[list.Count - 1]) return list.Count - 1;

            int a = 0, c, b = list.Count - 1;

            while (b - a > 1)
            {
                c = (a + b) / 2;
                if (list[c] > item) b = c;
                else a = c;
            }

            return a;
        }
    }
}
