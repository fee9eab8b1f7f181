namespace Garvovex.RulesEngine.Interfaces
{
    /// <summary>
    /// An object that is not in the model registry; its resource type is its type name.
    /// </summary>
    public interface ITransientObject
    {
    }
}
