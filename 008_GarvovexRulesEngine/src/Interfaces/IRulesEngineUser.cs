/*
 * A user resource carrying an ID, a user directory and a user ID.
 */
namespace Garvovex.RulesEngine.Interfaces
{
    public interface IRulesEngineUser : IResourceObject
    {
        string UserDirectory { get; set; }
        string UserId { get; set; }
    }
}
