/*
 * Tests whether a harvested-production stem matches the stem currently selected in the production
 * handler.
 */
namespace SilviA.UserControls.StanForD_v2p1
{
    using System.Windows;
    using System.Windows.Controls;

    public partial class HarvestedProductionUserControl : System.Windows.Controls.UserControl
    {
        private bool MatchesSelectedStem(EvdaNix.Schema.StanForD.StanForD2010.V2p1.StemHarvestedProductionType stem)
        {
            var retValue = false;
            // A null stem yields false.
            if (stem != null)
            {
                // Compares text forms, so a key and ID of different types match when their text is
                // equal.
                retValue = stem.StemKey.ToString() == productionHandler.SelectedStem.ID.ToString();
            }
            return retValue;
        }
    }
}
