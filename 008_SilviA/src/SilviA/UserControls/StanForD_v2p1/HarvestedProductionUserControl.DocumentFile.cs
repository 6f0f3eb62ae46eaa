using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using App.Threading;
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

                try
                {
                    productionHandler.LoadHarvestedProduction((HarvestedProductionType)e.Result, FileName);
                }
                catch (SilviA.Classes.StemReaderException exception)
                {
                    // The report is loaded but for the stems the message names; it shows.
                    MessageBox.Show(exception.Message, AppInfo.ProductLabel);
                }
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
            ObjectInfoView.DataContext = machine;

            ExtensionTreeView1.LoadExtension(true, harvestedProduction.Extension);
            ExtensionTreeView2.LoadExtension(true, machine?.Extension);

            // The SPI/PIN panel lists the species and products of the report in its own version.
            var harvester = EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV2p1(harvestedProduction).Machine[0];
            SpiPinView.SetHarvesterData(harvester.SpeciesGroupDefinition, harvester.ProductDefinition);
        }

        #region IDocumentFile Members

        /// <summary>
        /// Writes the production as a StanForD 2010 report in 2.1, the version of the reports this
        /// view opens (the handler holds them in 4.1). A production converted from another kind of
        /// file (PRI, STM) has no report file of its own until one is named: Save asks for it, Save
        /// As gives it through SetFileName.
        /// </summary>
        public void Save()
        {
            if (string.IsNullOrEmpty(FileName))
            {
                var saveFileDialog = new Microsoft.Win32.SaveFileDialog { Filter = "HPR|*.hpr", DefaultExt = ".hpr" };
                if (saveFileDialog.ShowDialog() != true)
                {
                    return;
                }
                FileName = saveFileDialog.FileName;
            }
            SilviA.Classes.General.Save(EvdaNix.Schema.StanForD.StanForD2010.Transform.ToV2p1(productionHandler.HarvestedProduction), FileName, false);
        }

        /// <summary>
        /// The report is written in 2.1 whatever version is asked for.
        /// </summary>
        void IDocumentFile.Save(EvdaNix.StanForD.StanForD2010VersionEnum version)
        {
            Save();
        }

        /// <summary>
        /// The view changes nothing in the production.
        /// </summary>
        public bool GetHasChanges()
        {
            return false;
        }

        public string GetFileName()
        {
            return FileName;
        }

        public void SetFileName(string filename)
        {
            FileName = filename;
        }

        public SilviA.Classes.FileTypeEnum GetFileType()
        {
            return SilviA.Classes.FileTypeEnum.Hpr;
        }

        public bool HandleChanges()
        {
            return true;
        }

        #endregion
    }
}
