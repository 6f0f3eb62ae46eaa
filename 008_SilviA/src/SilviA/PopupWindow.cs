/*
 * Builds a modal-style popup that hosts one user control in its content grid under a row of OK and
 * Cancel buttons. A constructor picks the button layout or a borderless look, and the button
 * captions are first looked up in language text keyed by each button's name. Callers add the
 * content with AddUserControl and can read it back with GetAddedUserControl. The OK handler checks
 * the hosted control's type to decide what to save, export or validate before closing.
 */
namespace SilviA {
    
    
    /// <summary>
    /// PopupWindow
    /// </summary>
    public partial class PopupWindow : System.Windows.Window {
        
        /// <summary>
        /// When this is set before a popup is constructed, the popup is owned by that window and
        /// opens centred on it; when it is null, the popup gets neither.
        /// </summary>
        public static System.Windows.Window MainWindowReference;

        public PopupWindow() {
            this.InitializeComponent();
            this.SetLanguageMessageBoxWindow();
            if (PopupWindow.MainWindowReference != null) {
                this.Owner = PopupWindow.MainWindowReference;
                this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            }
        }

        /// <summary>
        /// SetLanguageMessageBoxWindow runs before the switch, so the cases here override the
        /// looked-up captions. OkCancelButtons has no case and keeps both buttons with their
        /// looked-up text. OpenCloseButtons replaces only the OK caption, so Cancel keeps its
        /// looked-up text.
        /// </summary>
        public PopupWindow(ButtonsEnum buttonConfig) {
            this.InitializeComponent();
            this.SetLanguageMessageBoxWindow();
            if (PopupWindow.MainWindowReference != null) {
                this.Owner = PopupWindow.MainWindowReference;
                this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            }
            switch (buttonConfig) {
                case ButtonsEnum.Okbutton:
                    this.CancelButton.Visibility = System.Windows.Visibility.Hidden;
                    break;
                case ButtonsEnum.CloseButton:
                    this.OkButton.Visibility = System.Windows.Visibility.Hidden;
                    this.CancelButton.Content = ViewModel.LanguageHandler.GetLanguageText(SILVIA_LANGUAGE_SOURCE, "STRING_CLOSE");
                    break;
                case ButtonsEnum.SaveCancelButtons:
                    this.OkButton.Content = ViewModel.LanguageHandler.GetLanguageText(SILVIA_LANGUAGE_SOURCE, "STRING_SAVE");
                    this.CancelButton.Content = ViewModel.LanguageHandler.GetLanguageText(SILVIA_LANGUAGE_SOURCE, "STRING_CANCEL");
                    break;
                case ButtonsEnum.OpenCloseButtons:
                    this.OkButton.Content = ViewModel.LanguageHandler.GetLanguageText(SILVIA_LANGUAGE_SOURCE, "STRING_OPEN");
                    break;
                case ButtonsEnum.None:
                    this.ButtonPanel.Visibility = System.Windows.Visibility.Hidden;
                    break;
            }
        }

        /// <summary>
        /// Only BorderlessWindow changes anything. StandardWindow and None leave the window as the
        /// default constructor would.
        /// </summary>
        public PopupWindow(PresentationForm presentationForm) {
            this.InitializeComponent();
            this.SetLanguageMessageBoxWindow();
            if (PopupWindow.MainWindowReference != null) {
                this.Owner = PopupWindow.MainWindowReference;
                this.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterOwner;
            }
            switch (presentationForm) {
                case PresentationForm.BorderlessWindow:
                    this.BorderThickness = new System.Windows.Thickness(0);
                    this.Background = System.Windows.Media.Brushes.White;
                    this.ButtonPanel.Visibility = System.Windows.Visibility.Hidden;
                    this.WindowStyle = System.Windows.WindowStyle.None;
                    this.ShowInTaskbar = false;
                    // With no title bar or buttons, a left click anywhere in the window is the way
                    // to close it.
                    this.MouseLeftButtonDown += PopupWindow_MouseDown;
                    break;
            }
        }
        private void PopupWindow_MouseDown(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Any failure leaves the captions set in markup. This includes a missing table, or no row
        /// matching a button name, where dv[0] throws. Because both lookups share one try, a failed
        /// OK lookup also skips the Cancel lookup.
        /// </summary>
        void SetLanguageMessageBoxWindow() {
            try {
                System.Data.DataView dv = ViewModel.LanguageHandler.GetLanguageForSource(SILVIA_LANGUAGE_SOURCE, global::App.Threading.AppInfo.Language).Tables["mssg_key_vals"].DefaultView;
                dv.RowFilter = "mssg_key= '" + this.OkButton.Name + "'";
                this.OkButton.Content = dv[0]["val"].ToString().Trim();
                dv.RowFilter = "mssg_key= '" + this.CancelButton.Name + "'";
                this.CancelButton.Content = dv[0]["val"].ToString().Trim();
            } catch { }
        }

        /// <summary>
        /// The loop also visits the Border added with each control, but a Border matches none of
        /// the checks. The first control that returns ends the click.
        /// </summary>
        private void buttonOK_Click(object sender, System.Windows.RoutedEventArgs e) {
            global::App.Threading.AppInfo.ClearKeyboardFocus();
            foreach (object obj in this.ContentGrid.Children) {
                if (obj is SilviA.UserControls.AptFileSpeciesHandlingUserControl) {
                    // A false result returns early, so the window stays open for the user to
                    // correct the input.
                    if (!(obj as SilviA.UserControls.AptFileSpeciesHandlingUserControl).AptFileSpeciesHandling.HandleAptFiles())
                        return;
                }
                else if (obj is SilviA.UserControls.SettingsUserControl) {
                    // Each null-conditional step below skips its save without error when the named
                    // child or its expected DataContext is absent.
                    SilviA.UserControls.SettingsUserControl settingsUserControl = obj as SilviA.UserControls.SettingsUserControl;
                    (obj as SilviA.UserControls.SettingsUserControl).SaveSettings();
                    //key figures
                    ((settingsUserControl.FindName("keyFigureSettingsUserControl") as SilviA.UserControls.KeyFigureSettingsUserControl)?.DataContext as SilviA.ViewModel.KeyFigureSettingsViewModel)?.SaveSettings();
                    //logging user information
                    (((settingsUserControl.FindName("DefaultLoggingOrganisationContactInformationUserControl") as SilviA.UserControls.DefaultLoggingOrganisationContactInformationUserControl)?.FindName("LoggingGrid") as System.Windows.Controls.Grid)?.DataContext as SilviA.ViewModel.DefaultUserInformationHandler)?.GatherAndSaveUserInfoFromView();
                    SilviA.Classes.LoggingFormHandler.GetLoggingFormHandler().SaveLoggingForms();
                }
                else if (obj is SilviA.UserControls.StandForDNETMessageUserControl) {
                    // Closes without setting DialogResult, unlike the other paths.
                    Close();
                    return;
                } else if (obj is SilviA.UserControls.StanForD_v3p6.OinExportUserControl) {
                    // The export result is passed back to the caller as the dialog result.
                    if ((obj as SilviA.UserControls.StanForD_v3p6.OinExportUserControl).ExportFile()) {
                        DialogResult = true;
                    } else {
                        DialogResult = false;
                    }
                    Close(); return;
                } else if (obj is SilviA.UserControls.VirtualCalcSettingsUserControl) {
                    // Saves the stand settings, and VirtualCom writes the stem file they name.
                    (obj as SilviA.UserControls.VirtualCalcSettingsUserControl).SaveSettings();
                }
            }
            // Reached when no control returned early. Settings, apt-file and virtual-calculation
            // controls all end up here with a true result.
            this.DialogResult = true;
            this.Close();
        }

        /// <summary>
        /// C# overload resolution sends UserControl arguments to the more specific overload below,
        /// so this one receives other Control types. The Border takes over the control's size and
        /// the control is set to auto size. For example, a 400×300 control gives a 400×300 border,
        /// the control stretches over it, and SizeToContent fits the window to that area plus the
        /// button row.
        /// </summary>
        public void AddUserControl(System.Windows.Controls.Control control, string title) {
            System.Windows.Controls.Border border = new System.Windows.Controls.Border();
            border.Height = control.Height;
            border.Width = control.Width;
            control.Height = double.NaN;
            control.Width = double.NaN;
            this.ContentGrid.Children.Add(border);
            this.ContentGrid.Children.Add(control);
            this.Title = title;
            if (control is SilviA.UserControls.SimulationProgressUserControl)
                this.ButtonPanel.Children.Remove(this.OkButton);
            // The early return leaves the same SizeToContent as the normal path, so its only
            // effect is skipping nothing further.
            if (control is SilviA.UserControls.StandForDNETMessageUserControl) {
                ButtonPanel.Children.Remove(this.CancelButton);
                this.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
                return;
            }
            this.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
        }

        /// <summary>
        /// Unlike the overload above, this one keeps the user control's own Width and Height, so
        /// the Border and the control both carry the size. The resize mode defaults to NoResize.
        /// </summary>
        public void AddUserControl(System.Windows.Controls.UserControl uc, string title, System.Windows.ResizeMode resizeMode = System.Windows.ResizeMode.NoResize) {
            System.Windows.Controls.Border border = new System.Windows.Controls.Border();
            border.Height = uc.Height;
            border.Width = uc.Width;
            this.ContentGrid.Children.Add(border);
            this.ContentGrid.Children.Add(uc);
            
            this.Title = title;
            if (uc is SilviA.UserControls.SimulationProgressUserControl)
                this.ButtonPanel.Children.Remove(this.OkButton);
            if (uc is SilviA.UserControls.StandForDNETMessageUserControl)
                this.ButtonPanel.Children.Remove(this.CancelButton);
            this.SizeToContent = System.Windows.SizeToContent.WidthAndHeight;
            this.ResizeMode = resizeMode;
        }


        /// <summary>
        /// Returns the first UserControl child. It returns null when the content was added through
        /// the Control overload with a control that is not a UserControl, or when nothing was
        /// added.
        /// </summary>
        public System.Windows.Controls.UserControl GetAddedUserControl() {
            foreach (object obj in this.ContentGrid.Children) {
                if (obj is System.Windows.Controls.UserControl)
                    return obj as System.Windows.Controls.UserControl;
            }
            return null;
        }

        /// <summary>
        /// Chooses the button layout in the constructor. OkCancelButtons is the default look, and
        /// None hides the whole button panel.
        /// </summary>
        public enum ButtonsEnum {
            OkCancelButtons,
            Okbutton,
            CloseButton,
            SaveCancelButtons,
            OpenCloseButtons,
            None
        }

        /// <summary>
        /// Only BorderlessWindow alters the window.
        /// </summary>
        public enum PresentationForm {
            StandardWindow,
            BorderlessWindow,
            None
        }
    }
}
