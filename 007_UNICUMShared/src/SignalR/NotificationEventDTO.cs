namespace UNICUM.Shared.SignalR
{
    /// <summary>
    /// Class representing an event to notify a user.
    /// </summary>
    public class NotificationEventDTO
    {
        /// <summary>
        /// Gets (or sets) the type of notification.
        /// </summary>
        public NotificationTypeEnum NotificationType { get; set; }

        /// <summary>
        /// Gets (or sets) the identifier of the notification.
        /// </summary>
        public string NotificationId { get; set; }
    }
}
