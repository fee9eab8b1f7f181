/*
 * Treats a property as accessible only when it is non-null and carries
 * SecurityAccessibleAttribute.
 */
using System.Reflection;

namespace Garvovex.RulesEngine
{
    public class SecurityAttributeAccessibilityChecker : ISecurityAttributeAccessibilityChecker
    {
        public bool IsPropertyAccessible(PropertyInfo propertyInfo)
        {
            return propertyInfo != null && System.Attribute.IsDefined(propertyInfo, typeof(SecurityAccessibleAttribute));
        }

    }
}
