namespace SilviA.UserControls.StanForD_v2p1
{
    using SilviA.UserControls;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// BackgroundWorker raises DoWork on a thread-pool thread, so work started through it must
        /// not touch any control declared in its XAML. Results should reach the UI in RunWorkerCompleted
        /// or ProgressChanged, which run on the thread that called RunWorkerAsync when that is the
        /// UI thread.
        /// </summary>
        private BackgroundWorker _backgroundWorker;
        private string _fileName;
        /// <summary>
        /// This table is public and may be bound to a chart or grid. Change its rows only on the UI
        /// thread, because a DataTable is not safe for concurrent writes and bound views react to
        /// each change.
        /// </summary>
        public DataTable ChartTable;
    }
}
