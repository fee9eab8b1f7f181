namespace Garvovex.RulesEngine.Interfaces
{
    /// <summary>
    /// A resource that has an owner; a rule's IsOwned() is true for these.
    /// </summary>
    public interface IOwnedResourceObject
    {
    }
}
