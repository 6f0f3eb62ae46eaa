/*
 * Shows the price calculation view. The constructor builds the XAML tree, swaps the text of its
 * group boxes, labels, buttons, tab and grid column headers for entries from the language table,
 * and then binds the root grid to a new PriceCalculationHandler.
 */
using App.Threading;
using SilviA.ViewModel;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    public partial class PriceCalculationUserControl : UserControl
    {
        #region INIT

        public PriceCalculationUserControl()
        {
            // InitializeComponent creates the named elements that SetLanguage reads, so it has to
            // run first.
            InitializeComponent();
            SetLanguage();
            // Bindings inside RootGrid and its children resolve against this handler instance.
            RootGrid.DataContext = new PriceCalculationHandler();
        }

        private void SetLanguage()
        {
            // Any exception in the lookups is swallowed by the empty catch, such as dv[0] throwing
            // when an item code has no matching row. Captions set before the failure keep their
            // translated text and the rest keep their XAML values.
            try
            {
                // Every lookup below reuses the default view of the LANGUAGE_ITEM table, loaded
                // for this control's language source and AppInfo.Language.
                System.Data.DataView dv = LanguageHandler.GetLanguageForSource
                    (LanguageHandler.LanguageSources._UC_PriceCalculation, AppInfo.Language).Tables["LANGUAGE_ITEM"].DefaultView;

                // Each RowFilter assignment replaces the previous one on the same view, and the
                // control's name is the key. A control named CategoryLabel gets the trimmed
                // ITEM_TEXT of the first row whose ITEM_CODE is CategoryLabel.
                dv.RowFilter = "ITEM_CODE = '" + CategoryGroupBox.Name + "'";
                CategoryGroupBox.Header = dv[0]["ITEM_TEXT"].ToString().Trim();

                dv.RowFilter = "ITEM_CODE = '" + CategoryLabel.Name + "'";
                CategoryLabel.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + CalculateButton.Name + "'";
                CalculateButton.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + AmountLabel.Name + "'";
                AmountLabel.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + ResetButton.Name + "'";
                ResetButton.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + ClearButton.Name + "'";
                ClearButton.Content = dv[0]["ITEM_TEXT"].ToString().Trim();

                dv.RowFilter = "ITEM_CODE = '" + SummaryGroupBox.Name + "'";
                SummaryGroupBox.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + SummaryLabel.Name + "'";
                SummaryLabel.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + PrintButton.Name + "'";
                PrintButton.Content = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = '" + ExportButton.Name + "'";
                ExportButton.Content = dv[0]["ITEM_TEXT"].ToString().Trim();

                dv.RowFilter = "ITEM_CODE = '" + SettingsTab.Name + "'";
                SettingsTab.Header = dv[0]["ITEM_TEXT"].ToString().Trim();

                // Grid column headers use fixed item codes instead of control names.
                dv.RowFilter = "ITEM_CODE = 'TCH_ClassRangeMin'";
                FirstColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = 'TCH_ClassRangeMax'";
                SecondColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = 'TCH_SpeciesGroupName'";
                ThirdColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = 'TCH_Price'";
                FourthColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = 'TCH_CurrencyCode'";
                FifthColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
                dv.RowFilter = "ITEM_CODE = 'TCH_CoefficientK'";
                SixthColumn.Header = dv[0]["ITEM_TEXT"].ToString().Trim();
            }
            catch
            { }
        }

        #endregion
    }
}
