/*
 * Shows the product selector. Its labels come from the product-selection language table. A
 * RowPriceProductSelectorHandler built from the given AptFileHandler becomes the root grid's data
 * context. A cell click handler lets a single click focus and select a grid cell.
 */
using App.Threading;
using SilviA.Properties;
using SilviA.ViewModel;
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;

namespace SilviA.UserControls
{
	/// <summary>
	/// Interaction logic for RowPriceProductSelectorUserControl.xaml
	/// </summary>
	public partial class RowPriceProductSelectorUserControl : UserControl
	{
		#region Properties

		public RowPriceProductSelectorHandler Handler { get; set; }

		#endregion

		public RowPriceProductSelectorUserControl(AptFileHandler aptFile)
		{
			InitializeComponent();
			LoadLanguage();
			Handler = new RowPriceProductSelectorHandler(aptFile);
			RootGrid.DataContext = Handler;
		}

		private void LoadLanguage()
		{
			try
			{
				// As in the other panel, a missing row or table throws, the exception is
				// swallowed, and the remaining captions keep their XAML values.
				DataView lang = LanguageHandler.GetLanguageForSource(Source.SelectProduct, AppInfo.Language).Tables[TableString].DefaultView;

				lang.RowFilter = languageRowFilterString + ProductLabel.Name + "')";
				ProductLabel.Content = lang[0][languageColumnString].ToString().Trim();

				lang.RowFilter = languageRowFilterString + nameof(DescriptionColumn) + "')";
				DescriptionColumn.Header = lang[0][languageColumnString].ToString().Trim();

				lang.RowFilter = languageRowFilterString + nameof(SelectColumn) + "')";
				SelectColumn.Header = lang[0][languageColumnString].ToString().Trim();
			}
			catch
			{
				// ignored
			}
		}

		/// <summary>
		/// A cell that is not being edited gets focus and selection on the first click instead of
		/// needing a second one. A cell in edit mode is left untouched so the click goes to its
		/// editor.
		/// </summary>
		private void DataGridCell_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			DataGridCell cell = sender as DataGridCell;
			if (!cell.IsEditing && !cell.IsFocused)
				_ = cell.Focus();
			if (!cell.IsEditing)
				cell.IsSelected = true;
		}
	}
}
