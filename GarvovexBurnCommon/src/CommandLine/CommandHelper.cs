using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;

namespace Garvovex.Burn.Common.CommandLine
{
    public static class CommandHelper
    {
        /// <summary>
        /// Sets the public property named like each command (case ignored) to the command's
        /// value; a bare command sets a bool property to true. Unknown commands are left out.
        /// </summary>
        public static T CreateConfiguration<T>(List<CommandEntity> commands) where T : new()
        {
            var configuration = new T();
            foreach (var command in commands)
            {
                var property = typeof(T).GetProperty(command.CommandText[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (property == null || !property.CanWrite)
                {
                    continue;
                }

                var value = command.CommandText.Length > 1 ? command.CommandText[1] : (property.PropertyType == typeof(bool) ? "true" : string.Empty);
                property.SetValue(configuration, TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString(value));
            }

            return configuration;
        }
    }
}
