/*
 * Contract that maps a given Type to a resolved Type.
 */
using System;

namespace Garvovex.RulesEngine.Util
{
    public interface ITypeResolver
    {
        Type GetType(Type type);
    }
}
