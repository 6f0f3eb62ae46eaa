namespace UNICUM.Shared.SignalR
{
    /// <summary>
    /// Available notification types.
    /// </summary>
    public enum NotificationTypeEnum
    {
        /// <summary>
        /// Generell notification.
        /// </summary>
        Generell,
    }
}
