namespace AppDistributionService.Model
{
    public enum NotificationEventType
    {
        UpdateApp,
        DeleteApp
    }

    public static class NotificationEventTypeExtensions
    {
        /// <summary>
        /// The message queue topic the events of this type are published on, e.g. "app.updateapp".
        /// </summary>
        public static string Topic(this NotificationEventType type) => "app." + type.ToString().ToLowerInvariant();
    }
}
