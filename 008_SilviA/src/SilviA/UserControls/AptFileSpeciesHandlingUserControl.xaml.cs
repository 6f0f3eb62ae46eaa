/*
 * Shows species information through a handler built from the given collection, with column and
 * group headers in the current language. The constructor sets the headers first, then wraps the
 * species collection in a new handler that becomes the root grid's data context.
 */
namespace SilviA.UserControls
{
    using global::App.Threading;
    using SilviA.Classes;
    using SilviA.ViewModel;
    using System.Data;
    using System.Windows.Controls;

    public partial class AptFileSpeciesHandlingUserControl : UserControl
    {
        /// <summary>
        /// Backing field for the handler. The setter replaces it without rebinding RootGrid, whose
        /// DataContext still holds the instance set in the constructor.
        /// </summary>
        private AptFileSpeciesHandlingHandler aptFileSpeciesHandling;

        internal AptFileSpeciesHandlingUserControl(SpeciesInfoCollection speciesInfo)
        {
            this.InitializeComponent();
            this.ApplyLanguage();
            this.AptFileSpeciesHandling = new AptFileSpeciesHandlingHandler(speciesInfo);
            this.RootGrid.DataContext = this.AptFileSpeciesHandling;
        }

        public AptFileSpeciesHandlingHandler AptFileSpeciesHandling
        {
            get
            {
                return this.aptFileSpeciesHandling;
            }
            set
            {
                this.aptFileSpeciesHandling = value;
            }
        }

        private void ApplyLanguage()
        {
            try
            {
                DataView view = SilviA.ViewModel.LanguageHandler.GetLanguageForSource(Strings.GetString(15043), AppInfo.Language).Tables[Strings.GetString(2744)].DefaultView;
                string textField = Strings.GetString(2795);
                // Unlike the other rows, this filter is built around the group box's Name, so
                // renaming the control in XAML changes which row is looked up.
                view.RowFilter = Strings.GetString(2761) + this.SpeciesGroupBox.Name + Strings.GetString(2792);
                this.SpeciesGroupBox.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(15150);
                this.TextColumn1.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(12198);
                this.TextColumn2.Header = view[0][textField].ToString().Trim();
                view.RowFilter = Strings.GetString(15229);
                this.TextColumn3.Header = view[0][textField].ToString().Trim();
            }
            catch
            {
            }
        }
    }
}
