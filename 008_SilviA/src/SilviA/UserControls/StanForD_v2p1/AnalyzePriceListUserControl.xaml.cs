/*
 * Builds a price-list analysis view for StanForD 2010 v2.1 data from species and their products.
 * The products come in one of three ways: passed in directly, read through an object instruction
 * handler, or taken from an apt file handler. Each constructor then hands the products and species
 * to AnalyzePriceListInit, which creates the AnalyzePriceListHandler that becomes the DataContext
 * for the chart and the grid. For an object instruction, the listed product IDs lead to species
 * group files, ordered by their sort order, and to product instruction files. The length and
 * diameter matrices in those files are copied into ProductInfo objects attached to the matching
 * species. Chart action events switch the cursor and, when an action ends, show or hide the axis
 * scroll bars according to the zoom level.
 */
using App.Threading;
using C1.WPF.C1Chart;
using EvdaNix.Schema.StanForD.StanForD2010.V2p1;
using EvdaNix.StanForD;
using SilviA.Classes;
using SilviA.ViewModel;
using SilviA.ViewModel.StanForD_v2p1;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace SilviA.UserControls.StanForD_v2p1
{
	/// <summary>
	/// Interaction logic for AnalyzePriceListUserControl.xaml
	/// </summary>
	public partial class AnalyzePriceListUserControl : UserControl
	{
		/// <summary>
		/// Created in AnalyzePriceListInit, then bound as DataContext and passed to the
		/// compare-column setup.
		/// </summary>
		AnalyzePriceListHandler _AnalyzePriceListHandler;

		/// <summary>
		/// Instanciera.
		/// </summary>
		public AnalyzePriceListUserControl(ProductCollection products,SpeciesInfoCollection species)
        {
			InitializeComponent();
			// TranslateText must follow InitializeComponent because it reads the named XAML
			// elements.
			TranslateText();

			PriceChart.ActionEnter += Actions_Enter;
			PriceChart.ActionLeave += Actions_Leave;
			AnalyzePriceListInit(products,species);
		}

		public AnalyzePriceListUserControl(ViewModel.StanForD_v2p1.ObjectDefinitionHandler oinFile)
        {
			InitializeComponent();
			TranslateText();

			PriceChart.ActionEnter += Actions_Enter;
			PriceChart.ActionLeave += Actions_Leave;
			// The species already carry their products from LoadSpeciesInfoCollection, so the
			// loops only flatten them, keeping species order first and product order second.
			SpeciesInfoCollection SpecieCollection = LoadSpeciesInfoCollection(oinFile);
			ProductCollection tmpProducts = new ProductCollection();
			foreach (var specie in SpecieCollection)
            {
				foreach (var product in specie.Products)
                {
					tmpProducts.Add(product);
                }
			}
			AnalyzePriceListInit(tmpProducts,SpecieCollection);
		}

		public AnalyzePriceListUserControl(AptFileHandler aptFile)
        {
			InitializeComponent();
			TranslateText();

			PriceChart.ActionEnter += Actions_Enter;
			PriceChart.ActionLeave += Actions_Leave;
			// The apt file handler supplies species with products attached, so the same flattening
			// as above is used.
			SpeciesInfoCollection SpecieCollection = aptFile.SpeciesInfoList;
			ProductCollection tmpProducts = new ProductCollection();
			foreach (var specie in SpecieCollection)
			{
				foreach (var product in specie.Products)
				{
					tmpProducts.Add(product);
				}
			}
			AnalyzePriceListInit(tmpProducts, SpecieCollection);
		}

		/// <summary>
		/// Runs when a zoom or pan action ends; it restores the cursor and refreshes the scroll
		/// bars for the new scale.
		/// </summary>
		private void Actions_Leave(object sender, EventArgs e)
        {
			PriceChart.Cursor = Cursors.Arrow;
			SetScrollBarsVisibility();
		}

		/// <summary>
		/// The cursor signals the action under the pointer: a vertical resize arrow for scaling, a
		/// four-way arrow for translating, and a hand for anything else.
		/// </summary>
		private void Actions_Enter(object sender, EventArgs e)
		{
			if (sender is ScaleAction)            
				PriceChart.Cursor = System.Windows.Input.Cursors.SizeNS;
			else if (sender is TranslateAction)
				PriceChart.Cursor = System.Windows.Input.Cursors.SizeAll;
			else
				PriceChart.Cursor = System.Windows.Input.Cursors.Hand;
		}

		/// <summary>
		/// An axis Scale of 1 shows the whole range, and below 1 the chart is zoomed in. For
		/// example, a scale of 0.25 shows a quarter of the range, so that axis shows its scroll
		/// bar. The casts expect both axes to carry an AxisScrollBar.
		/// </summary>
		private void SetScrollBarsVisibility()
        {
			var scaleX = PriceChart.View.AxisX.Scale;
			var axisScrollbarX = (AxisScrollBar)PriceChart.View.AxisX.ScrollBar;
			if (scaleX >= 1) // Do not show the scrollbar when the range on the axis is >= 1
				axisScrollbarX.Visibility = Visibility.Hidden;
			else
				axisScrollbarX.Visibility = Visibility.Visible;
			
			var scaleY = PriceChart.View.AxisY.Scale;
			var axisScrollbarY = (AxisScrollBar)PriceChart.View.AxisY.ScrollBar;
			if (scaleY >= 1) // Do not show the scrollbar when the range on the axis is >= 1
				axisScrollbarY.Visibility = Visibility.Hidden;
			else
				axisScrollbarY.Visibility = Visibility.Visible;
		}		
		
		/// <summary>
		/// Each control's Name is the key into the XamlUserControl table for the current language,
		/// and the first matching row's Translation is trimmed and applied. If any lookup throws,
		/// for example when no row matches a name, the later controls keep their XAML text.
		/// </summary>
		private void TranslateText()
        {
			try
			{
				DataView viewSendTo = LanguageHandler.GetLanguageForSource("AnalyzePriceListXaml.cs", AppInfo.Language).Tables["XamlUserControl"].DefaultView;
				viewSendTo.RowFilter = "ItemName = '" + ReportTitleLabel.Name + "'";
				ReportTitleLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ReportSubtitleLabel.Name + "'";
				ReportSubtitleLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + PriceTab.Name + "'";
				PriceTab.Header = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + PriceTabLabel.Name + "'";
				PriceTabLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + PriceTypeLabel.Name + "'";
				PriceTypeLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + FilterGroupBox.Name + "'";
				FilterGroupBox.Header = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ChartTab.Name + "'";
				ChartTab.Header = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ChartTabLabel.Name + "'";
				ChartTabLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ChartSpeciesLabel.Name + "'";
				ChartSpeciesLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ChartProductLabel.Name + "'";
				ChartProductLabel.Content = viewSendTo[0]["Translation"].ToString().Trim();
				viewSendTo.RowFilter = "ItemName = '" + ResetGridButton.Name + "'";
				ResetGridButton.Content = viewSendTo[0]["Translation"].ToString().Trim();

			}
			catch
			{ }
		}	
		
		private void AnalyzePriceListInit(ProductCollection products,SpeciesInfoCollection Species)
        {

			// The handler receives the chart and the product label so it can update them directly.
			_AnalyzePriceListHandler = new AnalyzePriceListHandler(products, Species, PriceChart, ChartProductLabel);

			// http://www.componentsource.com/support#!/item/c1chart-how-to-increase-or-limit-amount-of-zooming-in-graph-to-given-numbers
			PriceChart.BeginUpdate();
			this.DataContext = _AnalyzePriceListHandler;
			// A MinScale of 0.1 limits zooming to one tenth of the axis range, a tenfold zoom on
			// each axis.
			PriceChart.View.AxisX.MinScale = 0.1;
			PriceChart.View.AxisY.MinScale = 0.1;
			PriceChart.EndUpdate();

			// The comparison columns are added after the handler exists, because the static helper
			// needs it together with PriceDataGrid.
			SilviA.UserControls.AnalyzePriceListUserControl.AddCompareColumns(PriceDataGrid, _AnalyzePriceListHandler);
		}

		/// <summary>
		/// Reads only the first ObjectDefinition's product IDs. Each ID is matched to a file item
		/// in the imported product instruction list. IDs with no item or no file on disk are
		/// skipped, so the result can be shorter than the ID list, and it keeps the ID order.
		/// </summary>
		private IEnumerable<ProductInstructionType> LoadProducts(ViewModel.StanForD_v2p1.ObjectDefinitionHandler oinFile)
        {
			List<string> lstProductIDs = oinFile.ObjectInstruction.ObjectDefinition[0].ProductUserID.Select(x => x.Value).ToList();
			List<ProductInstructionType> lstProductInstructions = new List<ProductInstructionType>();
			List<string> lstFilePaths = new List<string>();
			foreach (var productID in lstProductIDs)
            {
				try
				{
					var fileItem = ImportHandlers.ProductInstructionListHandlerObject.FileItemList.Find(item => item.UserID == productID);
					if (fileItem == null)
						continue;

					if (System.IO.File.Exists(fileItem.Path))
						lstFilePaths.Add(fileItem.Path);
				}
				catch
                { }
			}

			// One interface object loads each file in turn, and definition 0 of each file supplies
			// its ProductInstruction.
			ProductInstructionInterface_v2p1 retailAndStandCopProducts = new ProductInstructionInterface_v2p1();
			if (lstFilePaths.Count>0)
            {
				foreach (var path in lstFilePaths)
				{
					retailAndStandCopProducts.LoadProductDefinitionFile(path);
					retailAndStandCopProducts.LoadDefinition(0);
					lstProductInstructions.Add(retailAndStandCopProducts.ProductInstruction);
				}
			}
			return lstProductInstructions;
		}

		/// <summary>
		/// Species groups come from the products. Each product ID is looked up in ListOfProducts,
		/// and each distinct SpeciesGroupUserID is recorded once with the sort order of the first
		/// product seen for it. For example, products A (group S, order 2), B (group P, order 1)
		/// and C (group S) give the order P, S.
		/// </summary>
		private IEnumerable<SpeciesGroupDefinitionSpeciesGroupInstructionType> LoadSpeciesInstructions(ViewModel.StanForD_v2p1.ObjectDefinitionHandler oinFile)
        {
			List<SpeciesGroupDefinitionSpeciesGroupInstructionType> lstSpeciesInstructions = new List<SpeciesGroupDefinitionSpeciesGroupInstructionType>();
			// Hitta alla produkter
			List<SpeciesGroupInstructionInfo> lstSpeciesInstructionInfo = new List<SpeciesGroupInstructionInfo>();
			UserIDType[] ProductIDs = oinFile.ObjectInstruction.ObjectDefinition[0].ProductUserID;
			for (int i = 0; i < ProductIDs.Length; i++)
			{
				// Product IDs unknown to ListOfProducts add no species group.
				var specie = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.FirstOrDefault(x => x.ProductID == ProductIDs[i].Value);
				if (specie == null)
					continue;

				var specieTmp = ImportHandlers.ProductInstructionListHandlerObject.ListOfProducts.First(x => x.ProductID == ProductIDs[i].Value);
				// Kolla ifall arten redan finns i listan (skulle kunna saknas)
				var specieInstruction = lstSpeciesInstructionInfo.FirstOrDefault(x => x.SpeciesGroupUserID == specieTmp.SpeciesGroupUserID);
				if (specieInstruction == null)
					lstSpeciesInstructionInfo.Add(new SpeciesGroupInstructionInfo() { SpeciesGroupUserID = specieTmp.SpeciesGroupUserID, SortOrder = specieTmp.SpecieSortOrder });
			}
			// Sortera listan
			lstSpeciesInstructionInfo = lstSpeciesInstructionInfo.OrderBy(x => x.SortOrder).ToList();
			// Los in arter
			foreach (var specie in lstSpeciesInstructionInfo)
			{
				try
				{
					// A group with no entry in the instruction list, or whose file fails to open,
					// is left out of the result.
					string path = SpeciesGroupInstructionListHandlerHolder.SpeciesGroupInstructionListHandlerObject.ListOfSpecieInstructions.First(x => x.SpeciesGroupUserID == specie.SpeciesGroupUserID).Path;
					SpeciesGroupInstructionClass_v2p1 speciesGroupInstructionObj = new SpeciesGroupInstructionClass_v2p1();
					speciesGroupInstructionObj.OpenSpeciesGroupInstruction_v2p1(path);
					lstSpeciesInstructions.Add(speciesGroupInstructionObj.SpeciesGroupInstruction.SpeciesGroupDefinition[0]);
				}
				catch { }
			}
			return lstSpeciesInstructions;
		}

		/// <summary>
		/// Builds species first, so products can be attached to them afterwards by species code.
		/// </summary>
		private SpeciesInfoCollection LoadSpeciesInfoCollection(ViewModel.StanForD_v2p1.ObjectDefinitionHandler oinFile)
        {
			// Hitta de arter som används i filen.
			SpeciesInfoCollection tmpSpecies = new SpeciesInfoCollection();
			var allSpecies = LoadSpeciesInstructions(oinFile);

			// Flytta till species
			int i = 1;
			foreach (var specie in allSpecies)
			{
				SpeciesInfo newSpecie = new SpeciesInfo()
				{
					SpeciesCode = specie.SpeciesGroupUserID.Value,
					SpeciesName = specie.SpeciesGroupName,
					SpeciesOrder = i++,
					Products = new ProductCollection()
				};
				tmpSpecies.Add(newSpecie);

			}

			// Gå igenom produkterna i filen
			IEnumerable<ProductInstructionType> productsFromProductInstruction = LoadProducts(oinFile);
			foreach (var product in productsFromProductInstruction)
			{
				try
				{
					// Förbered
					ProductInfo tmpProduct = new ProductInfo();

					// Hitta rätt art och skapa produkten
					var tmpSpecie = tmpSpecies.First(x=>x.SpeciesCode == ((CommonProductDefinitionProductInstructionType)product.ProductDefinition[0].Item).SpeciesGroupUserID.Value);
					tmpProduct.ProductCode = product.ProductDefinition[0].ProductUserID.Value;
					tmpProduct.SpeciesId = tmpSpecie.SpeciesOrder;
					tmpProduct.ProductName = ((CommonProductDefinitionProductInstructionType)product.ProductDefinition[0].Item).ProductName;
					// Top-diameter pricing takes the first entry of PriceTypeCollection, and every
					// other category takes the second.
					tmpProduct.PriceType = product.ProductDefinition[0].Item.PriceDefinition.VolumeDiameterCategory.Value == VolumeDiameterCategoryType.Top ? tmpProduct.PriceTypeCollection[0] : tmpProduct.PriceTypeCollection[1];
					tmpProduct.MatrixValueRowCollection = new MatrixValueRowCollection();
					tmpProduct.NoLengthClasses = product.ProductDefinition[0].Item.LengthDefinition.LengthClass.Length;
					tmpProduct.NoDiameterClasses = product.ProductDefinition[0].Item.DiameterDefinition.DiameterClasses.DiameterClass.Length;
					// Lägga till kolumner i beskrivningstabellen
					for (int lengthIndex = 0; lengthIndex < product.ProductDefinition[0].Item.LengthDefinition.LengthClass.Length; lengthIndex++)
					{
						for (int diameterIndex = 0; diameterIndex < product.ProductDefinition[0].Item.DiameterDefinition.DiameterClasses.DiameterClass.Length; diameterIndex++)
						{
							var matches = product.ProductDefinition[0].Item.ProductMatrixes.ProductMatrixItem.Where(allMatches => (allMatches.lengthClassLowerLimit == product.ProductDefinition[0].Item.LengthDefinition.LengthClass[lengthIndex].LengthClassLowerLimit) && (allMatches.diameterClassLowerLimit == product.ProductDefinition[0].Item.DiameterDefinition.DiameterClasses.DiameterClass[diameterIndex].DiameterClassLowerLimit)).ToArray();
							if (matches.Any())
							{
								MatrixCellValueInfo tmp = new MatrixCellValueInfo();
								// If several items share both limits, only the first one is used.
								tmp.BuckingCriteria = Convert.ToInt32(matches.ElementAt(0).BuckingCriteria);
								if (matches.ElementAt(0).LogColorMarking != null)
								{
									tmp.Color1 = matches.ElementAt(0).LogColorMarking.Color1;
									tmp.Color2 = matches.ElementAt(0).LogColorMarking.Color2;
									tmp.Color3 = matches.ElementAt(0).LogColorMarking.Color3;
								}
								tmp.Distribution = Convert.ToInt32(matches.ElementAt(0).Distribution);
								tmp.Limitation = Convert.ToInt32(matches.ElementAt(0).Limitation);
								tmp.Price = Convert.ToInt32(matches.ElementAt(0).Price);

								tmpProduct.SetValue(tmp, lengthIndex, diameterIndex, product.ProductDefinition[0].Item.DiameterDefinition.DiameterClasses.DiameterClass[diameterIndex].DiameterClassLowerLimit);
								tmpProduct.AddRowDefValue(lengthIndex,diameterIndex, Convert.ToInt32(product.ProductDefinition[0].Item.DiameterDefinition.DiameterClasses.DiameterClass[diameterIndex].DiameterClassLowerLimit));
							}

						}
						// Each length class gets its column definition even when none of its cells
						// matched.
						tmpProduct.AddColumnDefValue(lengthIndex, Convert.ToInt32(product.ProductDefinition[0].Item.LengthDefinition.LengthClass[lengthIndex].LengthClassLowerLimit), Convert.ToInt32(product.ProductDefinition[0].Item.LengthDefinition.LengthClass[lengthIndex].LengthClassLowerLimit));
					}
					// The product is attached to the species whose order equals the SpeciesId set
					// above.
					tmpSpecies.First(x => x.SpeciesOrder == tmpProduct.SpeciesId).Products.Add(tmpProduct);
				}
				catch
                {

                }
			}
			return tmpSpecies;
		}

		#region Events
		/// <summary>
		/// A Scale of 1 with a Value of 0.5 shows the full, centred range on both axes.
		/// SetScrollBarsVisibility then hides both scroll bars again.
		/// </summary>
		private void ResetGridButton_Click(object sender, RoutedEventArgs e)
		{
			PriceChart.BeginUpdate();
			PriceChart.View.AxisX.Scale = 1;
			PriceChart.View.AxisX.Value = 0.5;
			PriceChart.View.AxisY.Scale = 1;
			PriceChart.View.AxisY.Value = 0.5;
			SetScrollBarsVisibility();
			PriceChart.EndUpdate();

		}
		#endregion


	}
}
