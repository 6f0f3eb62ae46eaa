using System.Windows.Controls;

namespace SilviA.UserControls
{
    /// <summary>
    /// Shows how far a simulation has come; the window that shows it offers only Cancel.
    /// </summary>
    public partial class SimulationProgressUserControl : UserControl
    {
        public SimulationProgressUserControl()
        {
            InitializeComponent();
        }
    }
}
