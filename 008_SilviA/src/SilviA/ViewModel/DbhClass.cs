using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class DbhClass : EventHandlingHelperClass { }
}
