/*
 * Shows a grid bound to an apt file handler and sets its column headers in the current application
 * language. The constructor first creates the XAML components, then sets the headers from a
 * language table, then gives the handler to the root grid as its data context.
 */
namespace SilviA.UserControls
{
    using global::App.Threading;
    using System.Data;
    using System.Windows.Controls;

    public partial class AptFileOverviewUserControl : UserControl
    {
        public AptFileOverviewUserControl(SilviA.ViewModel.AptFileHandler aptFileHandler)
        {
            this.InitializeComponent();
            // This must run after InitializeComponent, because the column objects it relabels are
            // created there.
            this.ApplyLanguage();
            this.RootGrid.DataContext = aptFileHandler;
        }

        private void ApplyLanguage()
        {
            try
            {
                // Loads the language data for this control's source in AppInfo.Language and takes
                // one table's default view; every header below comes from filtering this same
                // view.
                DataView view = SilviA.ViewModel.LanguageHandler.GetLanguageForSource(Strings.GetString(13585), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
                string textField = Strings.GetString(2795);
                // Each RowFilter narrows the view to the row for one column, and view[0] reads the
                // first match. If a filter matches no row, the read throws, and the empty catch
                // leaves that header and all later ones at their XAML values.
                view.RowFilter = Strings.GetString(13678);
                // The text is trimmed, so padding stored in the language table does not reach the
                // header.
                this.TextColumn1.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(13759);
                this.TextColumn2.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(13842);
                this.TextColumn3.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(13925);
                this.TextColumn4.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14016);
                this.TemplateColumn1.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14107);
                this.TemplateColumn2.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14214);
                this.TextColumn5.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14319);
                this.TextColumn6.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14214);
                this.TextColumn5.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14420);
                this.TemplateColumn4.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14541);
                this.TemplateColumn5.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14642);
                this.TemplateColumn6.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14721);
                this.TemplateColumn7.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(14796);
                this.TemplateColumn3.Header = view[0][textField].ToString().Trim();
            }
            catch
            {
            }
        }
    }
}
