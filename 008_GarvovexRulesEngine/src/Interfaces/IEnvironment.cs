/*
 * Contract returning the values of a named transient attribute.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IEnvironment
    {
        IEnumerable<object> GetTransientAttribute(string attributeName);
    }
}
