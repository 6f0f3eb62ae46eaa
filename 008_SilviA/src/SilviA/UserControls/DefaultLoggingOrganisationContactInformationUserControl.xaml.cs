/*
 * Translates the logging check box's text, then binds the logging grid to a new
 * DefaultUserInformationHandler, so bindings inside LoggingGrid read from that handler.
 */
using SilviA.ViewModel;
using App.Threading;
using System;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    /// <summary>
    /// Interaction logic for DefaultLoggingOrganisationContactInformationUserControl.xaml
    /// </summary>
    public partial class DefaultLoggingOrganisationContactInformationUserControl : UserControl
    {
        public DefaultLoggingOrganisationContactInformationUserControl()
        {
            InitializeComponent();
            LanguageHandling();

            // Each instance of the control gets its own handler as the grid's DataContext.
            this.LoggingGrid.DataContext = new DefaultUserInformationHandler();
        }
        private void LanguageHandling()
        {
            // A missing row or table throws into the empty catch, and the check box keeps its XAML
            // content.
            try
            {
                System.Data.DataView dv = SilviA.ViewModel.LanguageHandler.GetLanguageForSource("UserControls.DefaultLoggingOrganisationContactInformationUserControl.xml", AppInfo.Language).Tables[0].DefaultView;
                dv.RowFilter = "Name = '" + LoggingCheckBox.Name + "'";
                // Trim strips whitespace around the stored text.
                LoggingCheckBox.Content = dv[0]["Text"].ToString().Trim();
            }
            catch { }
        }
    }
}
