/*
 * Builds the control that shows harvested production, either from a file name or from an already
 * parsed v3.6 interface object. Every constructor first initializes the XAML and loads localized
 * headers. Data is loaded into one HarvestedProductionHandler created with the control and exposed
 * read-only.
 */
using Microsoft.Win32;
using EvdaNix.StanForD;
using SilviA.Properties;
using SilviA.ViewModel.StanForD_v3p6;
using System;
using System.IO;
using System.Windows.Controls;
using SilviA.ViewModel;
using EvdaNix.Helpers;
using System.Windows;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : System.Windows.Controls.UserControl
    {
        private readonly HarvestedProductionHandler productionHandler = new HarvestedProductionHandler();

        public HarvestedProductionUserControl()
        {
            this.InitializeComponent();
            LoadLocalizedHeaders();
        }
        public HarvestedProductionUserControl(string filename)
        {
            this.InitializeComponent();
            LoadLocalizedHeaders();
            this.IsEnabled = false;
            // The extension is lowercased before comparing, so ".PRI" and ".Hpr" match too; any
            // other extension keeps every tab visible.
            if (Path.GetExtension(filename)?.ToLower() == ".pri")
            {
                this.ProductionTabItem.Visibility = Visibility.Collapsed;
                this.ArchiveTabItem.Visibility = Visibility.Collapsed;
                this.SpiTabItem.Visibility = Visibility.Collapsed;
            }
            else if (Path.GetExtension(filename)?.ToLower() == ".hpr")
            {
                this.SpiTabItem.Visibility = Visibility.Collapsed;
            }
            FileName = filename;
            LoadFile(filename);
        }
        public HarvestedProductionUserControl(HarvestedProductionInterface_v3p6 hpr, string fileName)
        {
            this.InitializeComponent();
            LoadLocalizedHeaders();
            FileName = fileName;
            // The v3.6 production is transformed to the v4.1 schema first, so the handler receives
            // the v4.1 form rather than the v3.6 object.
            productionHandler.LoadHarvestedProduction(EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV4p1(hpr.HarvestedProduction), FileName);
            SetDataContext();
        }

        /// <summary>
        /// Returns the same instance the constructors use, never a new handler.
        /// </summary>
        public HarvestedProductionHandler HarvestedProductionHandler => productionHandler;
    }
}
