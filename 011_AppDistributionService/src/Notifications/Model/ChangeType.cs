namespace AppDistributionService.Notifications.Model
{
    /// <summary>
    /// The kind of change a notification subscription is for.
    /// </summary>
    public enum ChangeType
    {
        Add,
        Update,
        Delete
    }
}
