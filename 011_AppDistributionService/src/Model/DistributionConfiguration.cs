namespace AppDistributionService.Model
{
    /// <summary>
    /// Settings of section "Distribution".
    /// </summary>
    public class DistributionConfiguration : IDistributionConfiguration
    {
        public string DefaultCollectionName { get; set; }
    }
}
