/*
 * Fills the captions of a settings panel from the language table for this control and the current
 * AppInfo.Language. It sets the title label, four column headers and two button labels. Each text
 * is looked up by a fixed code string rather than by the control's name, so the code and the
 * control only have to match in this method.
 */
using System.Data;
using System.Windows;
using System.Windows.Controls;
using App.Threading;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for UnicumConnectionSettingsUserControl.xaml
    /// </summary>
    public partial class UnicumConnectionSettingsUserControl : UserControl
    {
        public UnicumConnectionSettingsUserControl()
        {
            InitializeComponent();
            this.SetLanguage();
        }
        private void SetLanguage()
        {
            // There is no try block here. A missing table, or a code with no matching row, makes
            // dv[0] throw out of the constructor, and the control is not created.
            DataView dv = ViewModel.LanguageHandler.GetLanguageForSource("UnicumConnectionSettingsUserControl",AppInfo.Language).Tables[0].DefaultView;
            // Reassigning RowFilter replaces the previous filter, so every lookup below sees only
            // the rows whose Code equals its literal.
            dv.RowFilter = $@"Code='header'";
            this.TitleLabel.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='IP'";
            this.NameColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='CodeOwner'";
            this.ValueColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='UserName'";
            this.TypeColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='Passwordcolumn'";
            this.DescriptionColumn.Header = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='Save'";
            this.TestButton.Content = dv[0]["Text"].ToString().Trim();

            dv.RowFilter = $@"Code='Remove'";
            this.CloseButton.Content = dv[0]["Text"].ToString().Trim();
        }
    }

}
