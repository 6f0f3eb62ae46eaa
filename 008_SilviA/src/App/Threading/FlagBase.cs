namespace App.Threading
{
    /// <summary>
    /// Base of the flag holders.
    /// </summary>
    internal abstract class FlagBase
    {
    }
}
