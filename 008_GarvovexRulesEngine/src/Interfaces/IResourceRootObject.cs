namespace Garvovex.RulesEngine.Interfaces
{
    /// <summary>
    /// A resource that rules can reach from another one; the engine fetches it through the
    /// resource fetcher and checks HasPrivilege on it.
    /// </summary>
    public interface IResourceRootObject : IResourceObject
    {
    }
}
