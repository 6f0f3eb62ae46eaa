/*
 * Builds a deviation table that compares a product's log matrix from GetLogMatrix with the
 * Distribution values in its product definition, as a per cent or per mille grid.
 * GetDeviationMatrix checks the product and gathers matching definitions when keys are combined.
 * It checks that they share one classification, finds the summary row, fetches the log matrix and
 * builds a distribution matrix with row totals and a bottom summary row. CalculateDeviation then
 * picks a cell-based or column-based calculation from the view-model flags. Both calculations
 * subtract a cell's share of a total in the distribution matrix from its share in the log matrix.
 * Failures return null or an empty table, and most null cases first write a localized message to
 * IsDistributionData.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    public partial class HarvestedProductionHandler:EventHandlingHelperClass
    {
        /// <summary>
        /// Returns null in four cases: the key does not resolve to a classified product definition,
        /// the gathered definitions disagree on classification, distribution is not allowed and the
        /// file name does not end in hpr (compared lowercased), or the distribution values sum to
        /// zero.
        /// </summary>
        private DataTable GetDeviationMatrix(string productKey)
        {
            #region InspectInput
            // The pattern match rejects both a null result and a definition of another type, and
            // in that case no message is set.
            if (!(retreiveProductGivenProductKey(productKey) is ClassifiedProductDefinitionMachineHarvestedProductionType productDefinition))
            {
                return null;
            }

            List<ClassifiedProductDefinitionMachineHarvestedProductionType> productDefinitions = GetMatchingProductDefinitions(productDefinition);

            // With CombineKeys off the list holds only this definition, so it is compared with
            // itself and passes; an empty list also passes.
            if (!HasSameClassification(productDefinitions, productDefinition))
            {
                return null;
            }

            // A definition that does not allow distribution is still accepted when the file name
            // ends in hpr; only other files stop here with the distribution error text.
            if (!productDefinition.LengthDistributionDefinition.DistributionAllowed)
            {
                if (!FileName.ToLower().EndsWith("hpr"))
                {
                    IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixIsNotDistributionData");
                    return null;
                }
            }
            #endregion

            // First throws if no summary row has this product's user id and species group key; the
            // species key is compared in its string form.
            ProductionInfoSummaryRow summaryRow = _ProductionPerProductRowsPerSpecie.First(row => row.ProductUserId == productDefinition.ProductUserID &&
                                                                                                   row.SpeciesGroupKey == productDefinition.SpeciesGroupKey.ToString());

            // The report type is the selected report's ID cast to ProductMatrixReportType.
            DataTable logMatrix = GetLogMatrix(
                summaryRow.SpeciesGroupKey, summaryRow.ProductKey,
                summaryRow.ProductUserId, (ProductMatrixReportType)SelectedReportType.ID);

            DataTable distributionMatrix;
            decimal distributionTotal;
                BuildDistributionMatrix(productDefinition, summaryRow, out distributionMatrix,
                out distributionTotal);

            // A zero total would leave every distribution share undefined, so the method stops
            // here instead of calculating.
            if (distributionTotal == decimal.Zero)
            {
                IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixIsNotDistributionData");
                return null;
            }

            return CalculateDeviation(summaryRow, logMatrix, distributionMatrix, distributionTotal);
        }

        /// <summary>
        /// All four checks run in turn and a later match overwrites the result. With both unit
        /// flags set the percent result wins, and with both mode flags set the column result wins.
        /// If no unit and mode pair is set, the empty table created first is returned.
        /// </summary>
        private DataTable CalculateDeviation(ProductionInfoSummaryRow summaryRow, DataTable logMatrix, DataTable distributionMatrix, decimal distributionTotal)
        {
            DataTable result = new DataTable();
            if (IsPermilleDeviation)
            {
                if (IsCellCalculation)
                {
                    // Per mille: the percent calculation scaled by 1000 instead of 100.
                    result = CalculateCellPercentDeviation(summaryRow,
                    logMatrix, distributionMatrix, distributionTotal, 1000m);
                }
            }
            if (IsPermilleDeviation)
            {
                if (IsColumnCalculation)
                {
                    // Column mode takes no distributionTotal because it divides by each column's
                    // own sum instead.
                    result = CalculateColumnPercentDeviation(summaryRow, logMatrix, distributionMatrix, 1000m);
                }
            }
            if (IsPercentDeviation)
            {
                if (IsCellCalculation)
                {
                    result = CalculateCellPercentDeviation(summaryRow,
                        logMatrix, 
                        distributionMatrix, 
                        distributionTotal);
                }
            }
            if (IsPercentDeviation)
            {
                if (IsColumnCalculation)
                {
                    result = CalculateColumnPercentDeviation(summaryRow, 
                        logMatrix, 
                        distributionMatrix);
                }
            }

            return result;
        }

        /// <summary>
        /// Only the first machine's definitions are searched. Items that are not classified
        /// definitions are skipped, and every classified one with the same user id and species
        /// group key is kept, including the given one if it is listed there. Without CombineKeys
        /// the result is just the given definition.
        /// </summary>
        private List<ClassifiedProductDefinitionMachineHarvestedProductionType>
            GetMatchingProductDefinitions(
                ClassifiedProductDefinitionMachineHarvestedProductionType productDefinition)
        {
            List<ClassifiedProductDefinitionMachineHarvestedProductionType> result =
                new List<ClassifiedProductDefinitionMachineHarvestedProductionType>();
            if (CombineKeys)
            {
                foreach (ProductDefinitionMachineHarvestedProductionType definition in HarvestedProduction.Machine[0].ProductDefinition)
                {
                    if (!(definition.Item is ClassifiedProductDefinitionMachineHarvestedProductionType
                        classified))
                    {
                        continue;
                    }

                    if (classified.ProductUserID != productDefinition.ProductUserID)
                    {
                        continue;
                    }

                    if (classified.SpeciesGroupKey != productDefinition.SpeciesGroupKey)
                    {
                        continue;
                    }

                    result.Add(classified);
                }
            }
            else
            {
                result.Add(productDefinition);
                return result;
            }

            return result;
        }

        /// <summary>
        /// Each definition must have as many length classes, diameter classes and matrix items as
        /// the reference. It must then match position by position on lower limits, and for matrix
        /// items on Distribution too. The first mismatch stores the classification error text and
        /// returns false.
        /// </summary>
        private bool HasSameClassification(List<ClassifiedProductDefinitionMachineHarvestedProductionType> productDefinitions, ClassifiedProductDefinitionMachineHarvestedProductionType productDefinition)
        {
            int lengthClassCount = (from c in productDefinition.LengthDefinition.LengthClass
                                    select c).Count();
            int diameterClassCount = (from c in productDefinition.DiameterDefinition.DiameterClasses.DiameterClass
                                      select c).Count();
            int matrixItemCount = (from c in productDefinition.ProductMatrixes.ProductMatrixItem
                                   select c).Count();

            foreach (ClassifiedProductDefinitionMachineHarvestedProductionType current in productDefinitions)
            {
                if (lengthClassCount == (from c in current.LengthDefinition.LengthClass
                                         select c).Count() &&
                    diameterClassCount == (from c in current.DiameterDefinition.DiameterClasses.DiameterClass
                                           select c).Count() &&
                    matrixItemCount == (from c in current.ProductMatrixes.ProductMatrixItem
                                        select c).Count())
                {
                    int i1 = 0;
                    foreach (LengthClassType current2 in current.LengthDefinition.LengthClass)
                    {
                        if (current2.LengthClassLowerLimit != productDefinition.LengthDefinition.LengthClass[i1++].LengthClassLowerLimit)
                        {
                            IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixClassificationDefinition");
                            return false;
                        }
                    }
                    int i2 = 0;
                    foreach (DiameterClassType current2 in current.DiameterDefinition.DiameterClasses.DiameterClass)
                    {
                        if (current2.DiameterClassLowerLimit != productDefinition.DiameterDefinition.DiameterClasses.DiameterClass[i2++].DiameterClassLowerLimit)
                        {
                            IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixClassificationDefinition");
                            return false;
                        }
                    }
                    int i3 = 0;
                    foreach (ProductMatrixItemType current2 in current.ProductMatrixes.ProductMatrixItem)
                    {
                        // i3 advances only in the last comparison. When an earlier comparison
                        // already differs, the method returns at once, so the skipped increment
                        // never matters.
                        if (current2.diameterClassLowerLimit != productDefinition.ProductMatrixes.ProductMatrixItem[i3].diameterClassLowerLimit ||
                            current2.lengthClassLowerLimit != productDefinition.ProductMatrixes.ProductMatrixItem[i3].lengthClassLowerLimit ||
                            current2.Distribution != productDefinition.ProductMatrixes.ProductMatrixItem[i3++].Distribution)
                        {
                            IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixClassificationDefinition");
                            return false;
                        }
                    }
                }
                else
                {
                    IsDistributionData = LanguageHandler.GetLanguageText("MatrixErrorTitle", "ErrorMatrixClassificationDefinition");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// With _RotateMatrixes set, each diameter class gets a row; otherwise each length class
        /// does. Column 0 holds the class lower limit, columns 1 onward hold that class's
        /// Distribution values in item order, and their sum follows. Column sums gather in
        /// arrayOfDecimals and become a final summary row, whose last cell, distributionTotal, is
        /// the grand total. Example: rows 2,3 and 4,1 give row totals 5 and 5, column sums 6 and 4,
        /// and a total of 10.
        /// </summary>
        private void BuildDistributionMatrix(ClassifiedProductDefinitionMachineHarvestedProductionType productDefinition, ProductionInfoSummaryRow summaryRow, out DataTable distributionMatrix, out decimal distributionTotal)
        {
            // The deviation methods build their result tables with the same call and the same
            // flag, and they read this table by those tables' column names.
            distributionMatrix = CreateLogTableForRow(summaryRow, _RotateMatrixes);

            decimal[] arrayOfDecimals;
            if (_RotateMatrixes)
            {
                foreach (DiameterClassType current in productDefinition.DiameterDefinition.DiameterClasses.DiameterClass)
                {
                    DataRow diameterRow = distributionMatrix.NewRow();
                    distributionMatrix.Rows.Add(diameterRow);
                    diameterRow[0] = current.DiameterClassLowerLimit;
                }

                // This array is sized from the summary row's ProductMatrix and needs a slot for
                // each matrix item a diameter class has; otherwise the loop index goes out of
                // range.
                arrayOfDecimals = new decimal[summaryRow.ProductMatrix.GetLength(0)];


                int prodMatRecNum = 0;
                foreach (DiameterClassType current in productDefinition.DiameterDefinition.DiameterClasses.DiameterClass)
                {
            var dia = current;
                    decimal total = default;
                    // Items are picked by matching lower limit, so their order in
                    // ProductMatrixItem decides which column each value lands in.
                    List<ProductMatrixItemType> list =
                        productDefinition.ProductMatrixes.ProductMatrixItem
                            .Where(item => item.diameterClassLowerLimit == dia.DiameterClassLowerLimit)
                            .ToList();
                    int i1 = 1;
                    foreach (ProductMatrixItemType current2 in list)
                    {
                        arrayOfDecimals[i1 - 1] += Convert.ToDecimal(current2.Distribution);
                        distributionMatrix.Rows[prodMatRecNum][i1++] = current2.Distribution;
                        total += Convert.ToDecimal(current2.Distribution);
                    }
                    // After the loop i1 points one past the last value column, which is where the
                    // row total goes.
                    distributionMatrix.Rows[prodMatRecNum][i1] = total;
                    prodMatRecNum++;
                }
            }
            else
            {
                foreach (LengthClassType current in productDefinition.LengthDefinition.LengthClass)
                {
                    DataRow row3 = distributionMatrix.NewRow();
                    distributionMatrix.Rows.Add(row3);
                    row3[0] = current.LengthClassLowerLimit;
                }

                arrayOfDecimals = new decimal[summaryRow.ProductMatrix.GetLength(1)];
                int prodMatRecNum = 0;
                foreach (LengthClassType current in productDefinition.LengthDefinition.LengthClass)
                {
                    var len = current;
                    decimal total = default;
                    List<ProductMatrixItemType> list = productDefinition.ProductMatrixes.ProductMatrixItem
                        .Where(item => item.lengthClassLowerLimit == len.LengthClassLowerLimit)
                        .ToList();
                    int i1 = 1;
                    foreach (ProductMatrixItemType current2 in list)
                    {
                        arrayOfDecimals[i1 - 1] += Convert.ToDecimal(current2.Distribution);
                        distributionMatrix.Rows[prodMatRecNum][i1++] = current2.Distribution;
                        total += Convert.ToDecimal(current2.Distribution);
                    }
                    distributionMatrix.Rows[prodMatRecNum][i1] = total;
                    prodMatRecNum++;
                }
            }

            // The summary row holds each column's sum and, at the end, the grand total that
            // becomes distributionTotal.
            DataRow row2 = distributionMatrix.NewRow();
            int i = 1;
            distributionTotal = default;
            foreach (decimal current2 in arrayOfDecimals)
            {
                row2[i] = current2;
                distributionTotal += current2;
                i++;
            }

            row2[0] = LanguageHandler.GetLanguageText("ProductMatrixVolume", "ProductMatrixVolume");

            if (_RotateMatrixes)
            {
                // The grand total goes in the column after the class columns: length class count
                // plus one when rotated, diameter class count plus one otherwise.
                row2[(from c in productDefinition.LengthDefinition.LengthClass
                      select c).Count() + 1] = distributionTotal;
            }
            else
            {
                row2[(from c in productDefinition.DiameterDefinition.DiameterClasses.DiameterClass
                      select c).Count() + 1] = distributionTotal;
            }

            // Added last so that the deviation methods can treat the final row as the summary row
            // and skip it.
            distributionMatrix.Rows.Add(row2);
        }

        /// <summary>
        /// Each result cell is the cell's share of the log matrix grand total minus its share of
        /// distributionTotal, times scale, rounded to a whole number and stored as text. Example:
        /// distribution 2 of 10 gives 0.2 and log 30 of 120 gives 0.25, so the percent cell is 5
        /// and the per mille cell 50. Math.Round on a decimal rounds midpoints to even, so 2.5
        /// becomes 2.
        /// </summary>
        private DataTable CalculateCellPercentDeviation(ProductionInfoSummaryRow summaryRow, DataTable logMatrix, DataTable distributionMatrix, decimal distributionTotal, decimal scale = 100m)
        {
            DataTable dataTable = CreateLogTableForRow(summaryRow, _RotateMatrixes);

            if (dataTable.Columns.Count > 0)
            {
                // The total column is dropped so the result has only the label and class columns.
                dataTable.Columns.RemoveAt(dataTable.Columns.Count - 1);
            }

            if (dataTable.Rows.Count > 0)
            {
                // If the new table already holds rows, the one at the index of the distribution
                // summary row is removed.
                dataTable.Rows.RemoveAt(distributionMatrix.Rows.Count - 1);
            }

            foreach (DataRow row in distributionMatrix.Rows)
            {
                // The distribution summary row is skipped, so the result gets one row per class.
                if (distributionMatrix.Rows.IndexOf(row) != distributionMatrix.Rows.Count - 1)
                {
                    DataRow row2 = dataTable.NewRow();
                    dataTable.Rows.Add(row2);
                    foreach (DataColumn dataColumn in dataTable.Columns)
                    {
                        if (dataTable.Columns.IndexOf(dataColumn) < 1)
                        {
                            row2[0] = row[0];
                        }
                        else
                        {
                            decimal num = default(decimal);
                            if (distributionTotal != decimal.Zero)
                            {
                                num = Convert.ToDecimal(row[dataColumn.ColumnName]) / distributionTotal;
                            }

                            // The log matrix's bottom-right cell serves as its grand total. Log
                            // cells are read at the same row and column indexes as the
                            // distribution cells, so both tables must share one layout.
                            decimal d = Convert.ToDecimal(logMatrix.Rows[logMatrix.Rows.Count - 1][
                                logMatrix.Columns.Count - 1]);

                            decimal num3 = default(decimal);
                            if (d != decimal.Zero)
                            {
                                num3 = Convert.ToDecimal(logMatrix.Rows[distributionMatrix.Rows.IndexOf(row)][dataTable.Columns.IndexOf(dataColumn)]) / d;
                            }
                            // The distribution share is subtracted from the log share, so a
                            // positive value means the class has a larger share in the log matrix.
                            row2[dataColumn.ColumnName] = Math.Round((num3 - num) * scale, 0).ToString();
                        }
                    }
                }
            }

            return dataTable;
        }

    /// <summary>
    /// Shares are taken within each column instead. A distribution cell is divided by its column's
    /// value in the distribution summary row, and a log cell by the same column in the log matrix's
    /// last row. Example: 2 of a column sum of 6 gives about 0.333 and 30 of 60 gives 0.5, so the
    /// percent cell rounds to 17.
    /// </summary>
    private DataTable CalculateColumnPercentDeviation(ProductionInfoSummaryRow summaryRow, DataTable logMatrix, DataTable distributionMatrix, decimal scale = 100m)
    {
        DataTable dataTable = CreateLogTableForRow(summaryRow, _RotateMatrixes);
        if (dataTable.Columns.Count > 0)
        {
            dataTable.Columns.RemoveAt(dataTable.Columns.Count - 1);
        }
        if (dataTable.Rows.Count > 0)
        {
            dataTable.Rows.RemoveAt(distributionMatrix.Rows.Count - 1);
        }

        foreach (DataRow dataRow in distributionMatrix.Rows)
        {
            if (distributionMatrix.Rows.IndexOf(dataRow) != distributionMatrix.Rows.Count - 1)
            {
                DataRow dataRow2 = dataTable.NewRow();
                dataTable.Rows.Add(dataRow2);
                foreach (DataColumn dataColumn in dataTable.Columns)
                {
                    if (dataTable.Columns.IndexOf(dataColumn) < 1)
                    {
                        dataRow2[0] = dataRow[0];
                    }
                    else
                    {
                        // A zero column sum leaves the distribution share at zero instead of
                        // dividing.
                        decimal d = Convert.ToDecimal(distributionMatrix.Rows[distributionMatrix.Rows.Count - 1][dataColumn.ColumnName]);
                        decimal num = default(decimal);
                        if (d != decimal.Zero)
                        {
                            num = (Convert.ToDecimal(dataRow[dataColumn.ColumnName]) / d);
                        }
                        // The log column total is read by column name but the log cell by column
                        // index, so the log matrix's columns must be in the same order as the
                        // result table's.
                        decimal d2 = (Convert.ToDecimal(
                            logMatrix.Rows[logMatrix.Rows.Count - 1][dataColumn.ColumnName]));
                        decimal num2 = default(decimal);
                        if (d2 != decimal.Zero)
                        {
                            num2 = (Convert.ToDecimal(
                                logMatrix.Rows[distributionMatrix.Rows.IndexOf(dataRow)][
                                    dataTable.Columns.IndexOf(dataColumn)]) / d2);
                        }
                        // As in cell mode, the result is rounded to a whole number with midpoints
                        // to even and stored as text.
                        dataRow2[dataColumn.ColumnName] = (Math.Round((num2 - num) * scale, 0)).ToString();
                    }
                }
            }
        }

        return dataTable;
    }
}
}
