using SilviA.Classes;

namespace SilviA.ViewModel
{
    public static class ExtensionMethods { }
}
