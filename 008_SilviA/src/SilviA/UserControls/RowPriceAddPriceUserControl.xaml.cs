/*
 * Builds the add-price panel. After the XAML tree is created, it fills the captions from the
 * product language table. It then makes a RowPriceAddPriceHandler from the price list, the price
 * grid and the product name, and sets it as the root grid's data context so the bindings resolve
 * against it.
 */
using App.Threading;
using SilviA.Classes;
using SilviA.Properties;
using SilviA.ViewModel;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace SilviA.UserControls
{
	/// <summary>
	/// Interaction logic for RowPriceAddPriceUserControl.xaml
	/// </summary>
	public partial class RowPriceAddPriceUserControl : UserControl
	{
		#region Properties

		/// <summary>
		/// Set once in the constructor and handed to RootGrid.DataContext, so assigning a new
		/// handler later does not rebind the view.
		/// </summary>
		public RowPriceAddPriceHandler Handler { get; set; }

		#endregion

		public RowPriceAddPriceUserControl(SortableObservableCollection<BasePriceListClass> list, string productName)
		{
			InitializeComponent();
			// Runs after InitializeComponent because the named controls it relabels exist only
			// once the XAML is loaded.
			LoadLanguage();
			Handler = new RowPriceAddPriceHandler(list, PriceGrid, productName);
			RootGrid.DataContext = Handler;
		}

		private void LoadLanguage()
		{
			try
			{
				// Each step filters this view to the row for one control name and reads the first
				// match. If a lookup finds no row or the table is absent, the exception ends the
				// method, and that control and every one after it keep their XAML text.
				DataView lang = LanguageHandler.GetLanguageForSource(Source.Products, AppInfo.Language).Tables[TableString].DefaultView;

				lang.RowFilter = languageRowFilterString + PriceGroupBox.Name + "')";
				PriceGroupBox.Header = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + nameof(NameColumn) + "')";
				NameColumn.Header = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + nameof(ValueColumn) + "')";
				ValueColumn.Header = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + ActionButton.Name + "')";
				ActionButton.Content = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + ProductGroupBox.Name + "')";
				ProductGroupBox.Header = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + TypeGroupBox.Name + "')";
				TypeGroupBox.Header = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + OptionOneRadio.Name + "')";
				OptionOneRadio.Content = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + OptionTwoRadio.Name + "')";
				OptionTwoRadio.Content = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + OptionThreeRadio.Name + "')";
				OptionThreeRadio.Content = lang[0][languageColumnString].ToString().Trim();
				lang.RowFilter = languageRowFilterString + SecondaryButton.Name + "')";
				SecondaryButton.Content = lang[0][languageColumnString].ToString().Trim();
			}
			catch
			{
				// ignored
			}
		}
	}
}
