namespace AppDistributionService.Elastic
{
    /// <summary>
    /// A deployment's API, called with the deployment's bearer token.
    /// </summary>
    public interface IElasticRestClient
    {
        ICollectionsClient Collections { get; }

        IEngineClient Engine { get; }
    }
}
