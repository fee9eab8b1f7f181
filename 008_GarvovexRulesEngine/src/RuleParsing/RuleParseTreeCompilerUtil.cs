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
        /// The type test runs before the emptiness test, so a value that is not IEnumerable&lt;object&gt;
        /// returns false. A null value also returns false.
        /// </summary>
        public static bool IsEmptyCustomPropertyValues(object value)
        {
            return value is IEnumerable<object> values && !values.Any() && value is CustomPropertyValueList;
        }
    }
}
