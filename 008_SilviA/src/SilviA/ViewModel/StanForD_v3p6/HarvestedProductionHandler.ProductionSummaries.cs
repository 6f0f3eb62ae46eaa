/*
 * Builds the one-row totals and the combined log matrix that the harvested-production view binds
 * to. Each Build method clears its target collection, adds up the given rows into a single row
 * named SUMMA, and adds that row back. After a build the collection holds that one row, or none
 * when a product build gets no rows. Picking a species row filters productionPerProductRows to
 * that species and rebuilds the log and bunched product totals from the subset. Picking a product
 * list item rebuilds the production grid from the checked products. Collection getters create an
 * empty collection on first read, and setters go through SetProperty so bindings see replacements.
 */
using EvdaNix.Schema.StanForD.StanForD2010.V3p6;
using SilviA.Classes;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows;

namespace SilviA.ViewModel.StanForD_v3p6
{
	public partial class HarvestedProductionHandler : EventHandlingHelperClass
	{
		public ProductionInfoSummaryRow SelectedProductionSummarySpecie
		{
			get
			{
				// The getter never returns null, so bindings always get a row. After the setter
				// stores null, the next read puts a fresh empty row in its place.
				if (selectedProductionSummaryRow == null)
					selectedProductionSummaryRow = new ProductionInfoSummaryRow();
				return selectedProductionSummaryRow;
			}
			set
			{
				if (SetProperty(ref selectedProductionSummaryRow, value, MethodBase.GetCurrentMethod()))
				{
					if (value != null)
					{
						// With CombineKeys the species row's KeyCode is matched against each
						// product row's SpecieName. Otherwise the two rows' Key values must be
						// equal. Either way the result is the product rows of the chosen species.
						if (CombineKeys)
						{
							this.SelectedSpecieProductSummary =
								new ProductionInfoSummaryRowCollection(productionPerProductRows.Where(predicate: x => x.SpecieName == value.KeyCode));
						}
						else
						{
							this.SelectedSpecieProductSummary =
								new ProductionInfoSummaryRowCollection(productionPerProductRows.Where(predicate: x => x.Key == value.Key));
						}
						// Both product totals are built from the same filtered list, so they
						// always describe the species just selected.
						BuildProductLogSummary(SelectedSpecieProductSummary.ToList());
						BuildBunchedProductSummary(SelectedSpecieProductSummary.ToList());

					}
					else
					{
						// Clearing to null empties both product totals, because each Build method
						// clears its collection before it returns on null.
						this.SelectedSpecieProductSummary = null;
						BuildProductLogSummary(null);
						BuildBunchedProductSummary(null);
					}
				}
			}
		}

		public ProductionInfoSummaryRowCollection ProductionSummarySpecies
		{
			get { return productionSummarySpeciesRows; }
			set { SetProperty(ref productionSummarySpeciesRows, value, MethodBase.GetCurrentMethod()); }
		}

		public ProductionInfoSummaryRowCollection SelectedSpecieProductSummary
		{
			get { return selectedSpecieProductSummaryRows; }
			set
			{
				if (SetProperty(ref selectedSpecieProductSummaryRows, value, MethodBase.GetCurrentMethod()))
				{
					// The sum and statistics properties are derived from this collection, so the
					// view is told to re-read them whenever the collection is replaced.
					OnPropertyChanged(nameof(SelectedSpecieProductSummarySum));
					OnPropertyChanged(nameof(SelectedSpecieProductSummaryStaistics));
				}
			}
		}
		public ProductionInfoSummaryRowCollection ProductionSummarySpeciesSummary
		{
			get
			{
				if (productionSummarySpeciesSummaryRows == null)
					productionSummarySpeciesSummaryRows = new ProductionInfoSummaryRowCollection();
				return productionSummarySpeciesSummaryRows;
			}
			set { SetProperty(ref productionSummarySpeciesSummaryRows, value, MethodBase.GetCurrentMethod()); }
		}

		public ProductionInfoSummaryRowCollection ProductionSummaryProductSummary
		{
			get
			{
				if (productionSummaryProductSummaryRows == null)
					productionSummaryProductSummaryRows = new ProductionInfoSummaryRowCollection();
				return productionSummaryProductSummaryRows;
			}
			set { SetProperty(ref productionSummaryProductSummaryRows, value, MethodBase.GetCurrentMethod()); }
		}

		internal void BuildSpeciesStemSummary(List<ProductionInfoSummaryRow> rowCollection)
		{
			// Clearing first keeps the collection at one SUMMA row no matter how often this runs.
			ProductionSummarySpeciesSummary.Clear();
			if (rowCollection == null || !rowCollection.Any())
				rowCollection = ProductionSummarySpecies.ToList();
			ProductionInfoSummaryRow sum = new ProductionInfoSummaryRow();
			sum.Name = "SUMMA";
			decimal sumAvgLengths = default(decimal), sumAvgVolumes = default(decimal);
			foreach (var stm in rowCollection)
			{
				sum.NumberOfStems += stm.NumberOfStems;
				sum.TotalLength += stm.TotalLength;
				// The stem averages are summed here and divided by the row count below. The result
				// is a plain mean of the per-row averages, not weighted by stem count: rows
				// averaging 4 and 6 give 5 whatever their stem numbers.
				sumAvgLengths += stm.AvgLengthStem;
				sumAvgVolumes += stm.AvgVolumeStem;
				sum.TotalVolume += stm.TotalVolume;
				sum.TotalVolumeSob += stm.TotalVolumeSob;
				sum.TotalVolumeSub += stm.TotalVolumeSub;
			}
			// The divisor is the number of rows summed. The check keeps an empty species list
			// from dividing by zero.
			if (rowCollection.Count > 0)
			{
				sum.AvgLengthStem = sumAvgLengths / rowCollection.Count;
				sum.AvgVolumeStem = sumAvgVolumes / rowCollection.Count;
			}
			ProductionSummarySpeciesSummary.Add(sum);
		}

		internal void BuildProductLogSummary(List<ProductionInfoSummaryRow> rowCollection)
		{
			// Unlike the species build, an empty or null input leaves this collection empty rather
			// than falling back to all rows.
			ProductionSummaryProductSummary.Clear();
			if (rowCollection == null || !rowCollection.Any())
				return;
			ProductionInfoSummaryRow sum = new ProductionInfoSummaryRow();
			sum.Name = "SUMMA";
			decimal sumAvgLengths = default(decimal), sumAvgVolumes = default(decimal);
			foreach (var stm in rowCollection)
			{
				sum.NumberOfLogs += stm.NumberOfLogs;
				sum.TotalLength += stm.TotalLength;
				sumAvgLengths += stm.AvgLengthLog;
				sumAvgVolumes += stm.AvgVolumeLog;
				sum.TotalVolume += stm.TotalVolume;
				sum.TotalVolumeSob += stm.TotalVolumeSob;
				sum.TotalVolumeSub += stm.TotalVolumeSub;
			}
			// The averages divide by the number of product rows.
			sum.AvgLengthLog = sumAvgLengths / rowCollection.Count;
			sum.AvgVolumeLog = sumAvgVolumes / rowCollection.Count;
			ProductionSummaryProductSummary.Add(sum);
		}

		public ProductionInfoSummaryRowCollection BunchedProductionSummarySpeciesSummary
		{
			get
			{
				if (bunchedSpeciesSummaryRows == null)
					bunchedSpeciesSummaryRows = new ProductionInfoSummaryRowCollection();
				return bunchedSpeciesSummaryRows;
			}
			set { SetProperty(ref bunchedSpeciesSummaryRows, value, MethodBase.GetCurrentMethod()); }
		}
		internal void BuildBunchedSpeciesSummary(List<ProductionInfoSummaryRow> rowCollection)
		{
			// This follows the same clear, fall back to all species rows, then sum pattern as the
			// stem summary, but only over the bunched counts, lengths and volumes.
			BunchedProductionSummarySpeciesSummary.Clear();
			if (rowCollection == null || !rowCollection.Any())
				rowCollection = ProductionSummarySpecies.ToList();
			ProductionInfoSummaryRow sum = new ProductionInfoSummaryRow();
			sum.Name = "SUMMA";
			foreach (var stm in rowCollection)
			{
				sum.NumberOfBunchedStems += stm.NumberOfBunchedStems;
				sum.NumberOfBunches += stm.NumberOfBunches;
				sum.TotalBunchedLength += stm.TotalBunchedLength;
				sum.TotalBunchedVolume += stm.TotalBunchedVolume;
				sum.TotalBunchedVolumeSob += stm.TotalBunchedVolumeSob;
				sum.TotalBunchedVolumeSub += stm.TotalBunchedVolumeSub;
			}
			BunchedProductionSummarySpeciesSummary.Add(sum);
		}

		public ProductionInfoSummaryRowCollection BunchedProductionSummaryProductSummary
		{
			get
			{
				if (bunchedProductSummaryRows == null)
					bunchedProductSummaryRows = new ProductionInfoSummaryRowCollection();
				return bunchedProductSummaryRows;
			}
			set { SetProperty(ref bunchedProductSummaryRows, value, MethodBase.GetCurrentMethod()); }
		}

		internal void BuildBunchedProductSummary(List<ProductionInfoSummaryRow> rowCollection)
		{
			// An empty or null input leaves the bunched product total empty. The species selection
			// path relies on this when the selection is cleared.
			BunchedProductionSummaryProductSummary.Clear();
			if (rowCollection == null || !rowCollection.Any())
				return;
			ProductionInfoSummaryRow sum = new ProductionInfoSummaryRow();
			sum.Name = "SUMMA";
			foreach (var stm in rowCollection)
			{
				sum.NumberOfBunchedLogs += stm.NumberOfBunchedLogs;
				sum.TotalBunchedLength += stm.TotalBunchedLength;
				sum.TotalBunchedVolume += stm.TotalBunchedVolume;
				sum.TotalBunchedVolumeSob += stm.TotalBunchedVolumeSob;
				sum.TotalBunchedVolumeSub += stm.TotalBunchedVolumeSub;
			}
			BunchedProductionSummaryProductSummary.Add(sum);
		}
		public FelledProductionSummaryRowCollection SummaryFelledProductionSummaryRowCollection
		{
			get
			{
				if (felledSummaryRows == null)
					felledSummaryRows = new FelledProductionSummaryRowCollection();
				return felledSummaryRows;
			}
			set { SetProperty(ref felledSummaryRows, value, MethodBase.GetCurrentMethod()); }
		}

		internal void BuildFelledSummary(List<FelledProductionSummaryRow> rowCollection)
		{
			SummaryFelledProductionSummaryRowCollection.Clear();
			// When no rows are given, the totals are taken from
			// FelledProductionSummaryRowCollection as a whole.
			if (rowCollection == null || !rowCollection.Any())
				rowCollection = FelledProductionSummaryRowCollection.ToList();
			FelledProductionSummaryRow sum = new FelledProductionSummaryRow();
			sum.SpecieName = "SUMMA";
			foreach (var stm in rowCollection)
			{
				sum.NumberOfStems += stm.NumberOfStems;
				// AccumulatedDBH is added up like the other fields, so the SUMMA row carries the
				// combined diameter total.
				sum.AccumulatedDBH += stm.AccumulatedDBH;

				sum.TotalVolumeSob += stm.TotalVolumeSob;
				sum.TotalVolumeSub += stm.TotalVolumeSub;
				sum.TotalBunchedVolumeSob += stm.TotalBunchedVolumeSob;
				sum.TotalBunchedVolumeSub += stm.TotalBunchedVolumeSub;
			}

			SummaryFelledProductionSummaryRowCollection.Add(sum);
		}
		public ProductionRowCollection SummarySelectedValueSummarySpecieCollection
		{
			get
			{
				if (valueSummarySpecieRows == null)
					valueSummarySpecieRows = new ProductionRowCollection();
				return valueSummarySpecieRows;
			}
			set { SetProperty(ref valueSummarySpecieRows, value, MethodBase.GetCurrentMethod()); }
		}

		internal void BuildSpeciesValueSummary(List<ProductionRow> rowCollection)
		{
			SummarySelectedValueSummarySpecieCollection.Clear();
			// An empty or null input falls back to ValueSummarySpecies, so the value total covers
			// all species.
			if (rowCollection == null || !rowCollection.Any())
				rowCollection = ValueSummarySpecies.ToList();
			ProductionRow sum = new ProductionRow();
			sum.SpecieName = "SUMMA";

			foreach (var stm in rowCollection)
			{
				// Every field, ValueM3Price included, is added up as is across the rows.
				sum.AccumulatedValue += stm.AccumulatedValue;
				sum.PriceTypeVolume += stm.PriceTypeVolume;
				sum.ValueM3Price += stm.ValueM3Price;
				sum.VolumeM3Sub += stm.VolumeM3Sub;
				sum.ValueFub += stm.ValueFub;
				sum.VolumeM3Sob += stm.VolumeM3Sob;
			}
			SummarySelectedValueSummarySpecieCollection.Add(sum);
		}
		public ProductionRowCollection SummarySelectedValueListSpecie
		{
			get
			{
				if (valueSummaryListRows == null)
					valueSummaryListRows = new ProductionRowCollection();
				return valueSummaryListRows;
			}
			set { SetProperty(ref valueSummaryListRows, value, MethodBase.GetCurrentMethod()); }
		}

		internal void BuildProductValueSummary(List<ProductionRow> rowCollection)
		{
			SummarySelectedValueListSpecie.Clear();
			// With no product rows the value list total stays empty.
			if (rowCollection == null || !rowCollection.Any())
				return;
			ProductionRow sum = new ProductionRow();
			sum.ProductName = "SUMMA";
			foreach (var stm in rowCollection)
			{
				sum.AccumulatedValue += stm.AccumulatedValue;
				sum.PriceTypeVolume += stm.PriceTypeVolume;
				sum.ValueM3Price += stm.ValueM3Price;
				sum.VolumeM3Sub += stm.VolumeM3Sub;
				sum.ValueFub += stm.ValueFub;
				sum.VolumeM3Sob += stm.VolumeM3Sob;
			}
			SummarySelectedValueListSpecie.Add(sum);
		}


		public ObservableCollection<SpecieProductListViewItem> ProductInstructionInfoPerSpeciesList
		{
			get
			{
				if (productInstructionItems == null)
					productInstructionItems = new ObservableCollection<SpecieProductListViewItem>();
				return productInstructionItems;
			}
			set { SetProperty(ref productInstructionItems, value, MethodBase.GetCurrentMethod()); }
		}


		public SpecieProductListViewItem SelectedSpecieProductListViewItem
		{
			get { return selectedProductListItem; }
			set
			{
				// The refresh below runs on every assignment, whether or not SetProperty saw a
				// change. A null item only hides the report grid and leaves the grid data as it
				// was.
				SetProperty(ref selectedProductListItem, value, MethodBase.GetCurrentMethod());
				if (value == null)
					ShowReportDataGrid = Visibility.Collapsed;
				else
				{
					RefreshProductionGridView();
					CreateBunchedProductionGridDataView();
				}
			}
		}

		private void RefreshProductionGridView()
		{
			// Only list items whose Visible flag is set go into the matrix.
			List<SpecieProductListViewItem> checkedProducts = ProductInstructionInfoPerSpeciesList.Where(predicate: x => x.Visible).ToList();

			// SelectedReportType.ID is cast to the report enum. The null-conditional makes the
			// grid data null when the matrix builder returns no table.
			ProductionGridDataView = GetCombinedLogMatrix(checkedProducts, (ProductMatrixReportType)SelectedReportType.ID)?.DefaultView;
		}

		public Visibility ShowReportDataGrid
		{
			get { return reportGridVisibility; }
			set { SetProperty(ref reportGridVisibility, value, MethodBase.GetCurrentMethod()); }
		}

		public DataTable GetCombinedLogMatrix(List<SpecieProductListViewItem> selectedProducts, ProductMatrixReportType reportType)
		{
			// No selected products means no table, and the caller then sets a null view.
			if (!selectedProducts.Any())
				return null;
			List<ProductionInfoSummaryRow> selectedProductLogs = new List<ProductionInfoSummaryRow>();
			foreach (SpecieProductListViewItem selProd in selectedProducts)
			{
				// Items whose product key does not resolve to a harvested product definition are
				// skipped.
				if (GetClassifiedProduct(selProd.ProductKey) is ClassifiedProductDefinitionMachineHarvestedProductionType prodDef)
				{
					ProductionInfoSummaryRow row;
					// Under CombineKeys the row is found by product name, dimension class and
					// species name. Otherwise the key is formed by joining the definition's
					// SpecieKey, the literal separator and its ProductKey, and only rows whose Key
					// equals that string match.
					if (CombineKeys)
						row = productionPerProductRows.FirstOrDefault(predicate: x =>
							x.ProductName == selProd.ProductName
							&& x.DimensionClass == selProd.DimensionClass
							&& x.SpecieName == prodDef.SpecieKey);
					else
						row = productionPerProductRows.FirstOrDefault(predicate: x =>
							x.ProductName == selProd.ProductName
							&& x.DimensionClass == selProd.DimensionClass
							&& x.Key == prodDef.SpecieKey + ");" + prodDef.ProductKey);
					if (row != null)
						if (!selectedProductLogs.Contains(row))
							selectedProductLogs.Add(row);
				}
			}
			if (!selectedProductLogs.Any())
				return null;

			// The table's layout comes from all chosen rows together, so every product's cells
			// land in one shared grid.
			DataTable dt = CreateLogMatrixDataTable(selectedProductLogs);
			foreach (var prod in selectedProductLogs)
			{
				// Dimension 1 is walked as columns and dimension 0 as rows. Each cell is passed on
				// with its length and diameter as text, and UpdateCombinedLogMatrix places it by
				// those two values.
				for (int col = 0; col < prod.ProductMatrix.GetLength(1); col++)
				{
					for (int row = 0; row < prod.ProductMatrix.GetLength(0); row++)
					{
						switch (reportType)
						{
							case ProductMatrixReportType.LogReport:
								// The log report passes the cell's count as text. The volume
								// reports below pass the cell's volume field itself.
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].number.ToString());
								break;
							case ProductMatrixReportType.VolumeOnBarkReport:
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].TotalVolumeSob);
								break;
							case ProductMatrixReportType.VolumeUnderBarkReport:
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].TotalVolumeSub);
								break;
							case ProductMatrixReportType.BunchedVolumeOnBarkReport:
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].TotalBunchedVolumeSob);
								break;
							case ProductMatrixReportType.BunchedVolumeUnderBarkReport:
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].TotalBunchedVolumeSub);
								break;
							case ProductMatrixReportType.PriceTypeVolume:
								// The price type volume report uses the cell's TotalVolume. Report
								// types with no case here add nothing to the table.
								UpdateCombinedLogMatrix(dt, prod.ProductMatrix[row, col].length.ToString(), prod.ProductMatrix[row, col].diameter.ToString(), prod.ProductMatrix[row, col].TotalVolume);
								break;
						}
					}
				}
			}
			// The percentage rows and columns are added only after every product has been written,
			// so they are worked out from the complete table.
			if (ShowRelativeValues)
				AddPercentageRowColToDataTable(dt);
			return dt;
		}
	}
}
