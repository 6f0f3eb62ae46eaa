using SilviA.Classes;

namespace App.Threading
{
    public class LoadProduct : EventHandlingHelperClass { }
}
