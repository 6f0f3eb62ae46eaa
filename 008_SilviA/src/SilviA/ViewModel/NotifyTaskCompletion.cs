using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class NotifyTaskCompletion<TResult> : EventHandlingHelperClass { }
}
