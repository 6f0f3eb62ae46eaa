/*
 * Localises a filter panel with a result grid. It reads the language table for this control and
 * the current AppInfo.Language, then assigns trimmed text by fixed code to the group header, six
 * labels, five column headers and three buttons. Everything happens in the constructor after
 * InitializeComponent, because the named controls are null before it.
 */
using EvdaNix.Helpers;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;
using App.Threading;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for UnicumUserControl.xaml
    /// </summary>
    public partial class UnicumUserControl : UserControl
    {
        public UnicumUserControl()
        {
            InitializeComponent();
            this.SetLanguage();
        }
        private void SetLanguage()
        {
            // Nothing here catches errors. If any code has no row, dv[0] throws, the constructor
            // fails, and the captions after that point are never set.
            DataView dv = ViewModel.LanguageHandler.GetLanguageForSource("UnicumUserControl",AppInfo.Language).Tables[0].DefaultView;
            // Each RowFilter assignment replaces the last, so each lookup sees only rows with the
            // given Code, and dv[0] takes the first one.
            dv.RowFilter = @"Code='header'";
            this.FilterGroup.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Property'";
            this.NameLabel.Content = dv[0]["Text"].ToString().Trim();


            dv.RowFilter = @"Code='Stand'";
            this.CodeLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='SlutdatumUser'";
            this.ActiveLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Order'";
            this.FromDateLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Buyer'";
            this.ToDateLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='StartDate'";
            this.SupplierLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='EndDate'";
            this.SearchButton.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Container'";
            this.CodeColumn.Header = dv[0]["Text"].ToString().Trim();

            // Codes can be reused. Buyer is read here and for ToDateLabel, so both show the same
            // text; Export and ConnectSettings below each feed a column and a button the same way.
            dv.RowFilter = @"Code='Buyer'";
            this.TitleColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Seller'";
            this.QuantityColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='Export'";
            this.PriceColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = @"Code='ConnectSettings'";
            this.TotalColumn.Header = dv[0]["Text"].ToString().Trim();

            // Reapplying the filter gives the same first row as before, so ExportButton gets the
            // same text as PriceColumn.
            dv.RowFilter = @"Code='Export'";
            this.ExportButton.Content = dv[0]["Text"].ToString().Trim();

            // This caption matches TotalColumn's text because it uses the same ConnectSettings
            // code.
            dv.RowFilter = @"Code='ConnectSettings'";
            this.CloseButton.Content = dv[0]["Text"].ToString().Trim();
        }
    }
}
