using SilviA.Classes;

namespace SilviA.ViewModel
{
    public class AptValueHandler { }
}
