/*
 * Builds a WPF view of harvested production data that starts empty, is loaded from a named file,
 * or is filled from an already parsed v2.1 interface object. The file path hides tabs by extension
 * before loading; the object path converts to the 4.1 schema, loads the handler and fills
 * metadata.
 */
using App.Threading;
using EvdaNix.StanForD;

using SilviA.ViewModel;
using System.Windows;
using System.Windows.Controls;

namespace SilviA.UserControls.StanForD_v2p1 {
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl, IDocumentFile {
        public HarvestedProductionUserControl() {
            InitializeComponent();
            ApplyLocalizedTexts();
        }

        public HarvestedProductionUserControl(string filename) {
            InitializeComponent();
            ApplyLocalizedTexts();

            IsEnabled = false;

            // GetExtension gives null for a null path, hence the null checks; the result is
            // lowercased before comparison.
            string extension = System.IO.Path.GetExtension(filename)?.ToLower();
            // The first extension hides three tabs, the second only the SPI/PIN tab; any other
            // leaves all visible.
            if (extension != null && extension == Strings.GetString(66695)) {
                ProductionDataTab.Visibility = Visibility.Collapsed;
                ListTab.Visibility = Visibility.Collapsed;
                SpiPinTab.Visibility = Visibility.Collapsed;
            } else if (extension != null && extension == Strings.GetString(66704)) {
                SpiPinTab.Visibility = Visibility.Collapsed;
            }

            FileName = filename;
            LoadFile(filename);
        }

        public HarvestedProductionUserControl(HarvestedProductionInterface_v2p1 hpr) {
            InitializeComponent();
            ApplyLocalizedTexts();

            try {
                // The handler takes 4.1-schema data, so the v2.1 report is transformed first.
                productionHandler.LoadHarvestedProduction(EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV4p1(hpr.HarvestedProduction), null);
            }
            catch (SilviA.Classes.StemReaderException exception) {
                // The report is loaded but for the stems the message names; it opens.
                MessageBox.Show(exception.Message, AppInfo.ProductLabel);
            }

            // Runs even after a caught stem error, so partly read reports still show metadata.
            PopulateMetaDataTabItem();
        }

        /// <summary>
        /// Created once per control and never replaced; the property returns this same instance.
        /// </summary>
        private readonly HarvestedProductionHandler productionHandler = new HarvestedProductionHandler();
        public HarvestedProductionHandler HarvestedProductionHandler {
            get {
                return productionHandler;
            }
        }
    }
}
