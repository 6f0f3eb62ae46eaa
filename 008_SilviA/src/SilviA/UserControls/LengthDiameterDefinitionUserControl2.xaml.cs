/*
 * Hosts the length and diameter view for one product, building a handler from that product and
 * binding the root grid to it.
 */
using SilviA.ViewModel;
using System.Windows.Controls;

namespace SilviA.UserControls
{
    public partial class LengthDiameterDefinitionUserControl2 : UserControl
    {
        public LengthDiameterDefinitionUserControl2(ProductInfo p)
        {
            InitializeComponent();
            Handler = new LengthAndDiameterControlHandler(p);
            RootGrid.DataContext = Handler;
        }
        public LengthAndDiameterControlHandler Handler { get; set; }
    }
}
