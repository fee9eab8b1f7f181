using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Garvovex.RulesEngine.RuleParsing
{
    public class RuleParseTreeCompilerUtil
    {
        /// <summary>
        /// Returns the public instance properties of a type, including those of inherited interfaces when the type is an interface.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static IEnumerable<PropertyInfo> GetPublicProperties(Type type)
        {
            IEnumerable<PropertyInfo> properties = type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy);
            if (type.IsInterface)
            {
                properties = properties.Concat(type.GetInterfaces().SelectMany(i => i.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.FlattenHierarchy)));
            }
            return properties;
        }

        /// <summary>
        /// The cast runs before the type test, so a value that is not IEnumerable&lt;object&gt;
        /// throws instead of returning false. A null value also throws.
        /// </summary>
        public static bool IsEmptyCustomPropertyValues(object value)
        {
            return !((IEnumerable<object>)value).Any() && value is CustomPropertyValueList;
        }
    }
}
