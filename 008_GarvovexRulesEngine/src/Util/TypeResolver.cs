using System;

namespace Garvovex.RulesEngine.Util
{
    /// <summary>
    /// default implementation that resolves the given type to itsself.
    /// </summary>
    public class TypeResolver : ITypeResolver
    {
        /// <summary>
        /// Returns the same type unchanged.
        /// </summary>
        public Type GetType(Type type)
        {
            return type;
        }
    }
}
