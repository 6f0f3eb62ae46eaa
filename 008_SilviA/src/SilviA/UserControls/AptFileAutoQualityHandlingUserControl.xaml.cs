/*
 * Shows the auto-quality settings for a function mode and a species collection. The constructor
 * builds the XAML elements, sets their headers from the current language's text table, and then
 * binds the RootGrid to a new AutoQualityViewModel. Callers read the edited results back through
 * GetFunctionMode and GetSpecieInfos. Each of those clears keyboard focus before reading the view
 * model.
 */
using App.Threading;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for AptFileAutoQualityHandlingUserControl.xaml
    /// </summary>
    public partial class AptFileAutoQualityHandlingUserControl : UserControl
    {
        internal AptFileAutoQualityHandlingUserControl(int functionMode, SilviA.ViewModel.SpeciesInfoCollection speciesInfoCollection)
        {
            InitializeComponent();
            // This call must come after InitializeComponent, because the named group boxes and
            // columns it sets exist only once that call has run.
            UpdateLanguage();
            this.RootGrid.DataContext = new SilviA.ViewModel.AutoQualityViewModel(functionMode, speciesInfoCollection);
   
        }

        private void UpdateLanguage()
        {
            // Any exception is swallowed, for example a missing row making dataView[0] throw. That
            // header and all later ones then keep their XAML values.
            try
            {
                // Uses the first table of the user-control texts for AppInfo.Language. Each
                // RowFilter below selects the row whose TextName matches, and the trimmed Text of
                // row 0 becomes the header.
                DataView dataView = SilviA.ViewModel.LanguageHandler.
                    GetLanguageForSource(SilviA.ViewModel.DataSources.UserControls,
                    AppInfo.Language).Tables[0].DefaultView;

                dataView.RowFilter = "TextName = '" + FirstGroupBox.Name + "'";
                this.FirstGroupBox.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = '" + SecondGroupBox.Name + "'";
                this.SecondGroupBox.Header = dataView[0]["Text"].ToString().Trim();


                // The columns use fixed keys, dataGridTextColumn through dataGridTextColumn5,
                // rather than their element names.
                dataView.RowFilter = "TextName = 'dataGridTextColumn'";
                this.FirstDataColumn.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = 'dataGridTextColumn1'";
                this.SecondDataColumn.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = 'dataGridTextColumn2'";
                this.ThirdDataColumn.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = 'dataGridTextColumn3'";
                this.FourthDataColumn.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = 'dataGridTextColumn4'";
                this.FifthDataColumn.Header = dataView[0]["Text"].ToString().Trim();

                dataView.RowFilter = "TextName = 'dataGridTextColumn5'";
                this.SixthDataColumn.Header = dataView[0]["Text"].ToString().Trim();

            }
            catch
            { }
        }

        internal int GetFunctionMode()
        {
            AppInfo.ClearKeyboardFocus();

            var vm = this.RootGrid.DataContext as SilviA.ViewModel.AutoQualityViewModel;

            if (vm != null)
            {
                return vm.FunctionMode;
            }
            // Falls back to mode 1 when the DataContext is not an AutoQualityViewModel.
            return 1;
        }

        internal List<SilviA.ViewModel.AutoQualitySpecieInfo> GetSpecieInfos()
        {
            AppInfo.ClearKeyboardFocus();

            var vm = this.RootGrid.DataContext as SilviA.ViewModel.AutoQualityViewModel;
          
            if (vm != null)           
            {
                // ToList returns a new list, so adding or removing items in it leaves the view
                // model's collection unchanged.
                return vm.AutoQualitySpecieInfoCollection.ToList();
            }

            return null;
        }


    }
}
