namespace Garvovex.RulesEngine.Interfaces
{
    /// <summary>
    /// A resource whose custom properties a rule can read with @name.
    /// </summary>
    public interface ICustomPropertyResourceObject
    {
    }
}
