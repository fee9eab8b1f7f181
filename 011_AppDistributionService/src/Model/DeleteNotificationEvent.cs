namespace AppDistributionService.Model
{
    /// <summary>
    /// An app was deleted; ResourceId is its id.
    /// </summary>
    public class DeleteNotificationEvent
    {
        public string ResourceId { get; set; }

        public override string ToString() => $"delete of {ResourceId}";
    }
}
