namespace AppDistributionService.Model
{
    public interface IDistributionConfiguration
    {
        /// <summary>
        /// The collection an app goes to when it has no "tags" custom property.
        /// </summary>
        string DefaultCollectionName { get; }
    }
}
