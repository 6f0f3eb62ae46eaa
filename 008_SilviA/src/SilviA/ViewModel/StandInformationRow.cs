/*
 * Collects stand statistics for one group: scalar totals (tree counts, volumes, summed heights,
 * diameters and form quotas) and a seven-row table that sorts trees into 30 diameter classes.
 * AddTableValues records a single tree in one class, updating its maximum, mean and minimum
 * height, its volume sums and its tree count. AddRow folds another instance's totals and table
 * into this one. AddRow and UpdateStemPercentages refresh the percentage row from the counts. The
 * Average* properties derive means from the totals and counters on demand, and InfoListCollection
 * copies the table into a list of rows for display.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Setters go through the base class's SetProperty. Every table cell must be numeric before any
    /// method casts it, and the constructor ensures this.
    /// </summary>
    public class StandInformationRow : Classes.EventHandlingHelperClass
    {
        private string _specieGroupName;
        /// <summary>
        /// These public counters are divisors for the Average* properties. Because they are plain
        /// fields, changing them raises no change notification, so the averages are not
        /// re-announced when only these counters move.
        /// </summary>
        public int NrOfTreesWithDBH;
        public int NrOfTreesWithLogs;
        public int NrOfTreesWithHeight;
        public int NrOfTreesWithFQ;

        /// <summary>
        /// The BestandTable getter leaves new cells as DBNull, and unboxing DBNull to decimal
        /// throws. Setting every numeric cell of all seven rows to 0 lets later casts succeed and
        /// lets 0 mean "not set yet" in the minimum-height row. Column 0 holds the row label, so
        /// the loop starts at 1.
        /// </summary>
        public StandInformationRow()
        {
            int numOfColumns = BestandTable.Columns.Count;
            foreach (DataRow dataRow in BestandTable.Rows)
            {
                for (int i = 1; i < numOfColumns; i++)
                {
                    dataRow[i] = 0;
                }
            }
        }

        /// <summary>
        /// Scalar totals are simply added. Table rows are combined per diameter column, with
        /// indices taken from the other table, so both tables must have the same shape.
        /// </summary>
        public void AddRow(StandInformationRow row)
        {
            GrotQuantity += row.GrotQuantity;
            MultiTreeFelledStem += row.MultiTreeFelledStem;
            MultiTreeProcessedStem += row.MultiTreeProcessedStem;
            NrOfTrees += row.NrOfTrees;
            SingleTreeFelledStem += row.SingleTreeFelledStem;
            SingleTreeProcessedStem += row.SingleTreeProcessedStem;
            StockQuantity += row.StockQuantity;
            TotalVolumeM3sob += row.TotalVolumeM3sob;
            TotalVolumeM3sub += row.TotalVolumeM3sub;
            TotalVolumeM3sobForAverage += row.TotalVolumeM3sobForAverage;
            TotalVolumeM3subForAverage += row.TotalVolumeM3subForAverage;
            TotalHeight += row.TotalHeight;
            NrOfTreesWithLogs += row.NrOfTreesWithLogs;
            NrOfTreesWithHeight += row.NrOfTreesWithHeight;
            DBH += row.DBH;
            NrOfTreesWithDBH += row.NrOfTreesWithDBH;
            NrOfTreesWithFQ += row.NrOfTreesWithFQ;
            FormQuota += row.FormQuota;
            // Walks rows 0 to 5. The bound excludes row 6 (percentages), which is recomputed
            // below. Row 1 (mean height) is skipped inside the loop because it needs the counts
            // from both sides.
            for (int row1 = 0; row1 < row.BestandTable.Rows.Count - 1; row1++)
            {
                for (int col = 1; col < row.BestandTable.Columns.Count; col++)
                {
                    // Row 0 keeps the larger of the two maximum heights.
                    if (row1 == 0)
                    {
                        if ((decimal)row.BestandTable.Rows[row1][col] > (decimal)BestandTable.Rows[row1][col])
                        {
                            BestandTable.Rows[row1][col] = row.BestandTable.Rows[row1][col];
                        }

                    }
                    else if (row1 == 2)
                    {
                        // Row 2 keeps the smaller minimum height and treats 0 as unset. If this
                        // side is 0, the other value is taken as is, and a 0 on the other side
                        // never replaces a real value. Examples: own 8.5 with other 0 keeps 8.5;
                        // own 0 with other 7.2 gives 7.2.
                        if ((decimal)BestandTable.Rows[row1][col] != 0)
                        {
                            if ((decimal)row.BestandTable.Rows[row1][col] < (decimal)BestandTable.Rows[row1][col])
                            {
                                if ((decimal)row.BestandTable.Rows[row1][col] != 0)
                                {
                                    BestandTable.Rows[row1][col] = row.BestandTable.Rows[row1][col];
                                }                           
                            }
                        }
                        else
                        {
                            BestandTable.Rows[row1][col] = row.BestandTable.Rows[row1][col];
                        }

                    }
                    
                    else if (row1 != 1)
                    {
                        // Rows 3, 4 and 5 (the two volume sums and the tree count) are added per
                        // column. Row 5 therefore holds the merged counts before the mean-height
                        // step below needs them.
                        BestandTable.Rows[row1][col] = (decimal)row.BestandTable.Rows[row1][col] +
                                                          (decimal)BestandTable.Rows[row1][col];
                    }
                }
            }

            // Total tree count over all classes; the Where clause drops the string label in column
            // 0.
            var sum = BestandTable.Rows[5].ItemArray.Where(o => o is decimal).Sum(o => (decimal)o);

            for (int col = 1; col < row.BestandTable.Columns.Count; col++)
            {
                // With no trees at all, the percentage row is left as it was, whereas
                // UpdateStemPercentages writes 0.
                if (sum != 0)
                {
                    // Example: counts 1 and 3 give a sum of 4 and percentages 25 and 75.
                    // Math.Round on a decimal rounds halves to even, so 12.5 becomes 12.
                    var hundra = ((decimal)BestandTable.Rows[5][col] / sum) * 100;
                    BestandTable.Rows[6][col] = Math.Round(hundra);
                }

                // Weighted mean height for each class that has trees, where this side's old count
                // is the merged count minus the other side's count. Example: 3 own trees with mean
                // 10 and 1 other tree with mean 14 give a merged count of 4; 10*3 + 14*1 = 44, and
                // 44/4 = 11.
                if ((decimal)BestandTable.Rows[5][col] != 0)
                {
                    decimal sumant = (decimal)row.BestandTable.Rows[5][col];

                    decimal n1180 = ((decimal)BestandTable.Rows[1][col] * ((decimal)BestandTable.Rows[5][col] - sumant));

                    n1180 += ((decimal)row.BestandTable.Rows[1][col] * sumant);

                    BestandTable.Rows[1][col] = Math.Round(n1180 / (decimal)BestandTable.Rows[5][col], 2);
                }
            }
        }

        /// <summary>
        /// Rebuilds row 6 from the counts in row 5 alone, giving each class a whole-number
        /// percentage of all trees, or 0 everywhere when there are no trees.
        /// </summary>
        internal void UpdateStemPercentages()
        {
            //Calculate percentage for each diameter  
            int[] num = new int[BestandTable.Columns.Count - 1];
            for (int i = 0; i < num.Count(); i++)
            {
                // Counts are stored as decimal and cast to int here; class column i+1 goes to slot
                // i.
                num[i] = (int)(decimal)BestandTable.Rows[5][i + 1];
            }

            int sum = num.Sum();
            for (int i = 0; i < num.Count(); i++)
            {
                var value = num[i];
                if (sum != 0)
                {
                    var decimValue = (decimal)value / (decimal)sum;
                    var decimValue1 = decimValue * 100;
                    BestandTable.Rows[6][i + 1] = Math.Round(decimValue1);
                }
                else
                {
                    BestandTable.Rows[6][i + 1] = 0;
                }
            }
        }

        public string SpecieGroupName { get => _specieGroupName; set => SetProperty(ref _specieGroupName, value); }

        private int _nrOfTrees;
        public int NrOfTrees { get => _nrOfTrees; set => SetProperty(ref _nrOfTrees, value); }

        private string _speciesGroupUserID;
        public string SpeciesGroupUserID { get => _speciesGroupUserID; set => SetProperty(ref _speciesGroupUserID, value); }

        private string _specieGroupKey;
        public string SpecieGroupKey { get => _specieGroupKey; set => SetProperty(ref _specieGroupKey, value); }

        private int _singleTreeProcessedStem;
        public int SingleTreeProcessedStem { get => _singleTreeProcessedStem; set => SetProperty(ref _singleTreeProcessedStem, value); }

        private int _multiTreeProcessedStem;
        public int MultiTreeProcessedStem { get => _multiTreeProcessedStem; set => SetProperty(ref _multiTreeProcessedStem, value); }

        private int _singleTreeFeltedStem;
        public int SingleTreeFelledStem { get => _singleTreeFeltedStem; set => SetProperty(ref _singleTreeFeltedStem, value); }

        private int _multiTreeFeltedStem;
        public int MultiTreeFelledStem { get => _multiTreeFeltedStem; set => SetProperty(ref _multiTreeFeltedStem, value); }

        private decimal _totalVolumeM3sub;
        public decimal TotalVolumeM3sub { get => _totalVolumeM3sub; set => SetProperty(ref _totalVolumeM3sub, value); }

        private decimal _totalVolumeM3sob;
        public decimal TotalVolumeM3sob { get => _totalVolumeM3sob; set => SetProperty(ref _totalVolumeM3sob, value); }

        private decimal _dBH;
        public decimal DBH { get => _dBH; set => SetProperty(ref _dBH, value); }

        private decimal _totalHeight;
        /// <summary>
        /// Sum of the scaled heights; AverageHeight divides it by NrOfTreesWithHeight.
        /// </summary>
        public decimal TotalHeight
        {
            get
            {
                return _totalHeight;
            }
            set
            {
                SetProperty(ref _totalHeight, value);
                // AverageHeight is derived from this total, so bindings to it are told to re-read.
                OnPropertyChanged(nameof(AverageHeight));
            }
        }

        private int _volymPerSkall;
        public int StockQuantity { get => _volymPerSkall; set => SetProperty(ref _volymPerSkall, value); }

        private int _grotCount;
        public int GrotQuantity { get => _grotCount; set => SetProperty(ref _grotCount, value); }
        
        private decimal _totalVolymUBarkForAverage;
        /// <summary>
        /// Volume total used only for the per-stem mean, kept apart from TotalVolumeM3sub; changing
        /// it re-announces AverageStemM3sub.
        /// </summary>
        public decimal TotalVolumeM3subForAverage {
            get
            {
                return _totalVolymUBarkForAverage;
            }
            set
            {
                SetProperty(ref _totalVolymUBarkForAverage, value);
                OnPropertyChanged(nameof(AverageStemM3sub));
            }
        }
        private decimal _totalVolymOBarkForAverage;
        public decimal TotalVolumeM3sobForAverage {
            get
            {
                return _totalVolymOBarkForAverage;
            }
            set
            {
                SetProperty(ref _totalVolymOBarkForAverage, value);
                OnPropertyChanged(nameof(AverageStemM3sob));
            }
        }

        private decimal _FQ;
        public decimal FormQuota { get=> _FQ; set 
            { 
                // SetProperty reports whether the value changed, and AverageFormQuota is announced
                // only in that case.
                if (SetProperty(ref _FQ, value))
                {
                    OnPropertyChanged(nameof(AverageFormQuota));
                }
            } 
        }

        public decimal AverageStock
        {
            get
            {
                if (NrOfTreesWithLogs != 0)
                {
                    // Both operands are int, so the division truncates before the result becomes
                    // decimal: 7 / 2 gives 3.
                    return StockQuantity / NrOfTreesWithLogs;
                }
                return 0;
            }
        }

        public decimal AverageFormQuota
        {
            get
            {
                if (NrOfTreesWithFQ != 0)
                {
                    var decValue = FormQuota / NrOfTreesWithFQ;
                    // Rounds to at most two decimals by formatting with "#.##" and parsing the
                    // text back.
                    return Convert.ToDecimal(decValue.ToString("#.##"));
                }
                return 0;
            }
        }
        public decimal AverageDiameter
        {
            get
            {
                if (NrOfTreesWithDBH != 0)
                {
                    // The mean of the summed DBH values is divided by a further 10. Example: a
                    // total of 900 over 3 trees gives 300 / 10 = 30. AverageDiameterCM below uses
                    // the same formula and returns the same value.
                    var decValue = DBH / NrOfTreesWithDBH / 10;
                    return Convert.ToDecimal(decValue.ToString("#.##"));
                }
                return 0;
            }
        }
        public decimal AverageDiameterCM
        {
            get
            {
                if (NrOfTreesWithDBH != 0)
                {
                    var decValue = DBH / NrOfTreesWithDBH / 10;
                    return Convert.ToDecimal(decValue.ToString("#.##"));
                }
                return 0;
            }
        }
        public decimal AverageHeight
        {
            get
            {
                if (NrOfTreesWithHeight != 0)
                {
                    // Example: a total of 4500 over 3 trees gives 1500 / 100 = 15. The setter
                    // ignores its value and only raises a change notification.
                    var decValue = TotalHeight / NrOfTreesWithHeight / 100;
                    return Convert.ToDecimal(decValue.ToString("#.##"));
                }
                return 0;
            }
            set
            {
                OnPropertyChanged(nameof(AverageHeight));
            }
        }
        public decimal AverageStemM3sob
        {
            get
            {
                if (NrOfTrees != 0)
                {
                    // Divides by NrOfTrees rather than by one of the per-measurement counters. The
                    // "0.##" format keeps the leading zero, so 0.35 survives the round trip. The
                    // setter ignores its value.
                    var decValue = TotalVolumeM3sobForAverage / NrOfTrees;
                    return Convert.ToDecimal(decValue.ToString("0.##"));
                }
                return 0;
            }
            set
            {
                OnPropertyChanged(nameof(AverageStemM3sob));
            }
        }
        public decimal AverageStemM3sub
        {
            get
            {
                if (NrOfTrees != 0)
                {
                    // Same as AverageStemM3sob, but for the under-bark total.
                    var decValue = TotalVolumeM3subForAverage / NrOfTrees;
                    return Convert.ToDecimal(decValue.ToString("0.##"));
                }
                return 0;
            }
            set
            {
                OnPropertyChanged(nameof(AverageStemM3sub));
            }
        }

        private DataTable _bestandTable;
        /// <summary>
        /// Built lazily on first read. Column 0 is a string label, followed by 30 decimal columns
        /// named "2", "4" … "60" (the name is the index times 2). There are seven rows, used as: 0
        /// maximum height, 1 mean height, 2 minimum height, 3 and 4 sums of m3fub and m3fob, 5 tree
        /// count, and 6 percentage of trees.
        /// </summary>
        public DataTable BestandTable
        {
            get
            {
                if (_bestandTable == null)
                {
                    _bestandTable = new DataTable();
                    DataColumn column = _bestandTable.Columns.Add(LanguageHandler.GetLanguageText("General",", StandInformationRow2.cs"), typeof(string));
                    for (int i = 1; i <= 30; i++)
                    {
                        column = _bestandTable.Columns.Add((i * 2).ToString(), typeof(decimal));
                    }

                    DataRow row1 = _bestandTable.Rows.Add();
                    row1[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow3.cs");

                    DataRow row2 = _bestandTable.Rows.Add();
                    row2[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow4.cs");

                    DataRow row3 = _bestandTable.Rows.Add();
                    row3[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow5.cs");

                    DataRow row4 = _bestandTable.Rows.Add();
                    row4[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow6.cs");

                    DataRow row5 = _bestandTable.Rows.Add();
                    row5[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow7.cs");

                    DataRow row6 = _bestandTable.Rows.Add();
                    row6[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow8.cs");

                    DataRow row7 = _bestandTable.Rows.Add();
                    row7[0] = LanguageHandler.GetLanguageText("General",", StandInformationRow9.cs");
                }
                return _bestandTable;
            }
            // A replacement table is not zeroed, so it must already hold numeric cells in this
            // layout.
            set => SetProperty(ref _bestandTable, value);
        }

        /// <summary>
        /// Add values to the diameterclass Table. This table shows no of stems, 
        /// mean height, max height, nr of stems per diamater class etc.
        /// </summary>
        /// <param name="DBH"></param>
        /// <param name="height"></param>
        /// <param name="m3fub"></param>
        /// <param name="m3fob"></param>
        public void AddTableValues(Decimal DBH, Decimal height, Decimal m3fub, Decimal m3fob)
        {
            // Height is scaled by 1/100 before it is compared or stored, so every height in the
            // table is in this scaled unit.
            height = height / 100;
            // DBH is truncated to int, rounded down to a multiple of 20 by Roundoff, then divided
            // by 20. Example: DBH 347 gives 340, then 34, then class 17, the column named "34".
            int diaKlass = Roundoff((int)DBH) / 10 / 2;
            // Classes beyond the last column are clamped to column 30. A DBH below 20 gives class
            // 0, which is moved to column 1 because column 0 holds the label.
            if (diaKlass >= BestandTable.Columns.Count)
                diaKlass = BestandTable.Columns.Count -1;
            if (diaKlass == 0)
                diaKlass = 1;
            // noTrees is the count before this tree and weights the running mean below.
            int noTrees = (int)(decimal)BestandTable.Rows[5][diaKlass];
            BestandTable.Rows[5][diaKlass] = noTrees + 1;

            decimal comparHeight = (decimal)BestandTable.Rows[0][diaKlass];
            if (height > comparHeight)
                BestandTable.Rows[0][diaKlass] = Math.Round(height, 2);

            // Running mean (old mean * n + h) / (n + 1). Example: a mean of 12 over 2 trees plus a
            // height of 15 gives (24 + 15) / 3 = 13.
            comparHeight = (decimal)BestandTable.Rows[1][diaKlass];
            comparHeight *= (decimal)noTrees;
            comparHeight += height;
            comparHeight /= (decimal)(noTrees + 1);
            BestandTable.Rows[1][diaKlass] = Math.Round(comparHeight, 2);

            comparHeight = (decimal)BestandTable.Rows[2][diaKlass];
            // A stored 0 means no minimum yet, so the first tree in a class always sets it.
            if (height < comparHeight || comparHeight == 0)
                BestandTable.Rows[2][diaKlass] = Math.Round(height, 2);

            decimal m3Summa = (decimal)BestandTable.Rows[3][diaKlass];
            m3Summa += m3fub;
            // The stored sum is rounded to two decimals after each added tree.
            BestandTable.Rows[3][diaKlass] = Math.Round(m3Summa, 2);

            m3Summa = (decimal)BestandTable.Rows[4][diaKlass];
            m3Summa += m3fob;
            BestandTable.Rows[4][diaKlass] = Math.Round(m3Summa, 2);
        }

        /// <summary>
        /// Rounds a non-negative value down to a multiple of 20: 347 gives 340, and 19 gives 0.
        /// </summary>
        private static int Roundoff(int i)
        {
            return i - (i % 20);
        }

        private InfoListCollection _infoListCollection;
        /// <summary>
        /// Built from BestandTable on first read and then cached. Later changes to the table are
        /// not reflected unless a new collection is assigned.
        /// </summary>
        public InfoListCollection InfoListCollection
        {
            get
            {
                if (_infoListCollection == null)
                {
                    _infoListCollection = GetInfoListCollection();
                }

                return _infoListCollection;
            }
            set
            {
                SetProperty(ref _infoListCollection, value);
            }
        }

        private InfoListCollection GetInfoListCollection()
        {
            // Creates one InfoListRow per table row, in table order. The seven rows added here
            // must match the seven table rows that the loop indexes into.
            InfoListCollection in1 = new InfoListCollection();
            // Create one row for each type of values in Bestand Table
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());
            in1.Add(new InfoListRow());

            int i = 0;
            foreach (DataRow row in BestandTable.Rows)
            {
                // The label comes from column 0, and table columns 1 to 30 go to value slots 0 to
                // 29.
                in1[i].RowHeader = (string)row[0];
                in1[i].SetValue(Convert.ToDecimal(row[1]), 0);
                in1[i].SetValue(Convert.ToDecimal(row[2]), 1);
                in1[i].SetValue(Convert.ToDecimal(row[3]), 2);
                in1[i].SetValue(Convert.ToDecimal(row[4]), 3);
                in1[i].SetValue(Convert.ToDecimal(row[5]), 4);
                in1[i].SetValue(Convert.ToDecimal(row[6]), 5);
                in1[i].SetValue(Convert.ToDecimal(row[7]), 6);
                in1[i].SetValue(Convert.ToDecimal(row[8]), 7);
                in1[i].SetValue(Convert.ToDecimal(row[9]), 8);
                in1[i].SetValue(Convert.ToDecimal(row[10]), 9);
                in1[i].SetValue(Convert.ToDecimal(row[11]), 10);
                in1[i].SetValue(Convert.ToDecimal(row[12]), 11);
                in1[i].SetValue(Convert.ToDecimal(row[13]), 12);
                in1[i].SetValue(Convert.ToDecimal(row[14]), 13);
                in1[i].SetValue(Convert.ToDecimal(row[15]), 14);
                in1[i].SetValue(Convert.ToDecimal(row[16]), 15);
                in1[i].SetValue(Convert.ToDecimal(row[17]), 16);
                in1[i].SetValue(Convert.ToDecimal(row[18]), 17);
                in1[i].SetValue(Convert.ToDecimal(row[19]), 18);
                in1[i].SetValue(Convert.ToDecimal(row[20]), 19);
                in1[i].SetValue(Convert.ToDecimal(row[21]), 20);
                in1[i].SetValue(Convert.ToDecimal(row[22]), 21);
                in1[i].SetValue(Convert.ToDecimal(row[23]), 22);
                in1[i].SetValue(Convert.ToDecimal(row[24]), 23);
                in1[i].SetValue(Convert.ToDecimal(row[25]), 24);
                in1[i].SetValue(Convert.ToDecimal(row[26]), 25);
                in1[i].SetValue(Convert.ToDecimal(row[27]), 26);
                in1[i].SetValue(Convert.ToDecimal(row[28]), 27);
                in1[i].SetValue(Convert.ToDecimal(row[29]), 28);
                in1[i].SetValue(Convert.ToDecimal(row[30]), 29);
                i++;
            }

            return in1;
        }
    }

    /// <summary>
    /// An ObservableCollection of InfoListRow with no members of its own, so adding and removing
    /// rows raises collection-change notifications.
    /// </summary>
    public class InfoListCollection : ObservableCollection<InfoListRow>
    {
    }
}
