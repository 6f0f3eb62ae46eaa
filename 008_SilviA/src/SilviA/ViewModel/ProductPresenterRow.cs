using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class ProductPresenterRow : EventHandlingHelperClass { }
}
