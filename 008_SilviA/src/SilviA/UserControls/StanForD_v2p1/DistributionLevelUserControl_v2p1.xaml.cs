/*
 * Sets the captions of the distribution-level control's group boxes, radio buttons, button and
 * labels from translation tables for the current application language. TranslateMe reads two
 * translation sources, filters each table's default view by grid name and sometimes by column type
 * and name, and takes the trimmed Columntranslated text of the first matching row.
 */
using System.Data;
using System.Windows.Controls;
using App.Threading;
using SilviA.ViewModel;

namespace SilviA.UserControls.StanForD_v2p1
{
    /// <summary>
    /// Interaction logic for DistributionLevelUserControl_v2p1.xaml
    /// </summary>
    public partial class DistributionLevelUserControl_v2p1 : UserControl
    {
        public DistributionLevelUserControl_v2p1()
        {
            InitializeComponent();
            // TranslateMe runs after InitializeComponent because it writes to the named controls
            // the XAML creates; before that they are null, and the first assignment would throw
            // into the empty catch.
            TranslateMe();
        }

        private void TranslateMe()
        {
            //translate groupboxes
            try
            {
                // The same view is reused, and each RowFilter assignment replaces the previous
                // filter rather than narrowing it. dv[0] takes the first matching row. A filter
                // that matches nothing throws there, and the empty catch swallows it, so this
                // caption and every later one keep their XAML text.
                DataView dv = LanguageHandler.GetLanguageForSource("Distributionlevel1Groups", AppInfo.Language).Tables[LanguageHandler.Translationstable].DefaultView;
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbDistribution'";
                this.LevelGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbColumns'";
                this.OptionsGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbColumns'";
                this.ModeGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbRowsSpecie'";
                this.FirstModeRadioButton.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbRowsTreatment'";
                this.SecondModeRadioButton.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Groupbox' AND DataGridColumnName = 'gbDistribution'";
                this.SummaryGroupBox.Header = dv[0]["Columntranslated"].ToString().Trim();

                //Translate buttons
                dv = LanguageHandler.GetLanguageForSource("SilviaSortimentUserControl", AppInfo.Language).Tables[LanguageHandler.Translationstable].DefaultView;
                // These two lookups match on the control's own x:Name alone, so renaming
                // ApplyButton or CategoryLabel in XAML changes which translation row is used.
                dv.RowFilter = "DataGridName = '" + this.ApplyButton.Name + "'";
                this.ApplyButton.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = '" + this.CategoryLabel.Name + "'";
                this.CategoryLabel.Content = dv[0]["Columntranslated"].ToString().Trim();
                dv.RowFilter = "DataGridName = 'tabDistribution' AND DataGridColumnType = 'Label' AND DataGridColumnName = 'sortimentLabel'";
                // The level label borrows the sortimentLabel entry of the sortiment control's
                // translation source instead of using an entry of its own.
                this.LevelLabel.Content = dv[0]["Columntranslated"].ToString().Trim();
            }
            catch
            {
            }
        }
    }
}
