using System.ComponentModel;
using System.Windows.Controls;
using EvdaNix.Schema.StanForD.StanForD2010.V4p1;

namespace SilviA.UserControls.StanForD_v2p1
{
    public partial class HarvestedProductionUserControl : UserControl
    {
        public string FileName
        {
            get { return _fileName; }
            set { _fileName = value; }
        }

        /// <summary>
        /// Reads the file on a worker thread; the view is filled and enabled when it is read.
        /// </summary>
        private void LoadFile(string filename)
        {
            _backgroundWorker = new BackgroundWorker();
            _backgroundWorker.DoWork += (sender, e) =>
            {
                // Read through the StanForD 2010 4.1 schema, which transforms a 2.1 file.
                e.Result = HarvestedProductionType.Deserialize((string)e.Argument, true, null);
            };
            _backgroundWorker.RunWorkerCompleted += (sender, e) =>
            {
                if (e.Error != null)
                {
                    throw e.Error;
                }

                productionHandler.LoadHarvestedProduction((HarvestedProductionType)e.Result, FileName);
                PopulateMetaDataTabItem();
                this.IsEnabled = true;
            };
            _backgroundWorker.RunWorkerAsync(filename);
        }

        /// <summary>
        /// The production itself and the tabs about the file, the machine and its owners.
        /// </summary>
        private void PopulateMetaDataTabItem()
        {
            this.DataContext = productionHandler;

            var harvestedProduction = productionHandler.HarvestedProduction;
            FileInformationView.DataContext = harvestedProduction.HarvestedProductionHeader;
            MachineTypeView.DataContext = harvestedProduction;

            var machine = harvestedProduction.Machine[0] as MachineType;
            TrendContactView1.SetReadonly(true);
            TrendContactView1.DataContext = machine?.MachineOwner;
            TrendContactView2.SetReadonly(true);
            TrendContactView2.DataContext = machine?.LoggingContractor;

            ExtensionTreeView1.LoadExtension(true, harvestedProduction.Extension);
            ExtensionTreeView2.LoadExtension(true, machine?.Extension);
        }
    }
}
