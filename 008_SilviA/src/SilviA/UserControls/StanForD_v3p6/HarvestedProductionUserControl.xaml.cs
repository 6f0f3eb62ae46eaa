using System.ComponentModel;
using System.Data;
using System.IO.Compression;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace SilviA.UserControls.StanForD_v3p6
{
    /// <summary>
    /// Interaction logic for HarvestedProductionUserControl.xaml
    /// </summary>
    public partial class HarvestedProductionUserControl : UserControl
    {
        /// <summary>
        /// DoWork runs on a thread-pool thread, so work started through this worker must not touch
        /// the controls declared in its XAML. Progress and completion events return to the UI thread only
        /// when RunWorkerAsync is called from it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private string unicumRoot;
        /// <summary>
        /// DataTable is not safe for concurrent writes, so this public table should be filled from
        /// one thread at a time, for example not from DoWork while a grid or chart is reading it.
        /// </summary>
        public System.Data.DataTable ChartTable;
    }
}
