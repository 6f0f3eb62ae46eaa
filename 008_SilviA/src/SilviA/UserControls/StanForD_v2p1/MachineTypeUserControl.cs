/*
 * Sets the localized texts of the machine type panel used by the StanForD 2.1 views. After the
 * XAML controls are built, the constructor reads the StanForD 2010 language table for the current
 * application language. Each control is matched by its Name against the table's ControlName column
 * and gets that row's trimmed NewInnerText.
 */
#pragma warning disable 1591

namespace SilviA.UserControls.StanForD_v2p1 {
    
    
    /// <summary>
    /// MachineTypeUserControl
    /// </summary>
    public partial class MachineTypeUserControl : System.Windows.Controls.UserControl {
        
        public MachineTypeUserControl() {
            this.InitializeComponent();
            // Must come after InitializeComponent, because it reads the Name of the controls that
            // call creates and writes to them.
            Localization();
        }
        private void Localization() {
            try {
                System.Data.DataView tempView = ViewModel.LanguageHandler.GetLanguageForSource(Properties.Resources.MAINWINDOWS_PRODUCTIONMANAGERVIEW_LANGUAGE_STANFORD2010_XML_PATH, global::App.Threading.AppInfo.Language).Tables["Language"].DefaultView;
                // One view is reused for every control. Setting RowFilter narrows it to the rows
                // whose ControlName equals the control's Name, so a control named groupBox gives
                // ControlName='groupBox', and index 0 is the first matching row.
                tempView.RowFilter = "ControlName='" + groupBox.Name + "'";
                groupBox.Header = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + labelMachineID.Name + "'";
                labelMachineID.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_bunk_tracks_location_X_show.Name + "'";
                M_bunk_tracks_location_X_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_bunk_tracks_show.Name + "'";
                M_bunk_tracks_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_bogie_chain_show.Name + "'";
                M_bogie_chain_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_bogie_bunk_tyre_show.Name + "'";
                M_bogie_bunk_tyre_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_tracks_track_plate_width_show.Name + "'";
                M_tracks_track_plate_width_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_undercarriage_terrain_tire_size_show.Name + "'";
                M_undercarriage_terrain_tire_size_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + M_undercarriage_terrain_tire_pressure_show.Name + "'";
                M_undercarriage_terrain_tire_pressure_show.Content = tempView[0]["NewInnerText"].ToString().Trim();
                tempView.RowFilter = "ControlName='" + labelCabID.Name + "'";
                labelCabID.Content = tempView[0]["NewInnerText"].ToString().Trim();
            }
            catch { }
        }
    }
}

#pragma warning restore 1591
