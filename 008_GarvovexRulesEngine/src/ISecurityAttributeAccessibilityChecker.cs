/*
 * Contract deciding whether a reflected property is accessible.
 */
using System.Reflection;

namespace Garvovex.RulesEngine
{
    public interface ISecurityAttributeAccessibilityChecker
    {
        bool IsPropertyAccessible(PropertyInfo propertyInfo);
    }
}
