using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// Data context of the price calculation view.
    /// </summary>
    public class PriceCalculationHandler : EventHandlingHelperClass
    {
    }
}
