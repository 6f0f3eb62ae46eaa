/*
 * Identifies a notification by id and type; NotificationTypeEnum has only Generell, which is also
 * its default.
 */
namespace EvdaNix.Shared.UNICUM.SignalR
{
    public enum NotificationTypeEnum
    {
        Generell
    }
    public class NotificationEventDTO
    {
        public NotificationTypeEnum NotificationType { get; set; }
        public string NotificationId { get; set; }
    }
}
