/*
 * Shows the licensing view and sets its captions from the language tables for the configured
 * language. The constructor sets the captions first, then binds the root grid to one licensing
 * handler created with the control. ShowLicenseWarning changes a property on that handler and does
 * not touch any element directly.
 */
using SilviA.ViewModel;
using System;
using System.Data;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    public partial class LicensingUserControl : UserControl
    {
        /// <summary>
        /// One instance per control; it is both the grid's data context and the object
        /// ShowLicenseWarning changes.
        /// </summary>
        LicensingHandler Handler = new LicensingHandler();
		public LicensingUserControl()
		{
			InitializeComponent();
			SetTextsFromLanguage();
            RootGrid.DataContext = Handler;
        }

        public void ShowLicenseWarning()
        {
            Handler.WarningLabelVisibility = Visibility.Visible;
        }

        private void SetTextsFromLanguage()
        {
            // A missing table or a control name with no matching row throws. The empty catch then
            // stops the lookup: captions already set stay, and later ones keep their previous
            // text.
            try
            {
                // Each caption below is the trimmed Header of the first row whose CtrlName equals
                // that element's Name.
                DataView tb = ViewModel.LanguageHandler.GetLanguageForSource("ModuleName", Properties.Settings.Default.Language).Tables["Control"].DefaultView;
                // Groupbox Header
                tb.RowFilter = "CtrlName = '" + InfoGroupBox.Name + "'";
                InfoGroupBox.Header = tb[0]["Header"].ToString().Trim();
                // Lable Text
                tb.RowFilter = "CtrlName = '" + InfoLabel.Name + "'";
                InfoLabel.Content = tb[0]["Header"].ToString().Trim();
                // Label Text
                tb.RowFilter = "CtrlName = '" + KeyLabel.Name + "'";
                KeyLabel.Content = tb[0]["Header"].ToString().Trim();
                // Button Text
                tb.RowFilter = "CtrlName = '" + ActivateButton.Name + "'";
                ActivateButton.Content = tb[0]["Header"].ToString().Trim();
                // Button Text
                tb.RowFilter = "CtrlName = '" + CancelButton.Name + "'";
                CancelButton.Content = tb[0]["Header"].ToString().Trim();
                // Button Text
                tb.RowFilter = "CtrlName = '" + CloseButton.Name + "'";
                CloseButton.Content = tb[0]["Header"].ToString().Trim();
                // Groupbox Header
                tb.RowFilter = "CtrlName = '" + StatusGroupBox.Name + "'";
                StatusGroupBox.Header = tb[0]["Header"].ToString().Trim();
                // Label Text
                tb.RowFilter = "CtrlName = '" + TitleLabel.Name + "'";
                TitleLabel.Content = tb[0]["Header"].ToString().Trim();
            }
            catch { }
        }
    }
}
