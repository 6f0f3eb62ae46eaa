using System;

namespace App.Threading
{
    /// <summary>
    /// The event data of StatusChangedHandler.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
    }
}
