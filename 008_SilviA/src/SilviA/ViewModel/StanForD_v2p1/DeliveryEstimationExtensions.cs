using EvdaNix.Schema.StanForD.StanForD2010.V2p1;

namespace SilviA.ViewModel.StanForD_v2p1
{
    /// <summary>
    /// Hur en leverans i version 2.1 har skattats, i aktuellt språk, som
    /// DeliveryEstimationFormatter ger det för version 3.6; medlemmens namn är textnyckeln.
    /// </summary>
    public static class DeliveryEstimationExtensions
    {
        public static string GetForwarderEstimationMethodUserInfo(this DeliveryEstimationType deliveryEstimation)
        {
            return LanguageHandler.GetLanguageText("DeliveryEstimation", deliveryEstimation.DeliveryEstimationMethod.ToString());
        }

        public static string GetForwarderEstimationUnitUserInfo(this DeliveryEstimationType deliveryEstimation)
        {
            return LanguageHandler.GetLanguageText("DeliveryEstimation", deliveryEstimation.DeliveryEstimationUnit.ToString());
        }
    }
}
