// Stand-in for System.Data.Objects.ObjectContext of .NET Framework's Entity Framework
// (System.Data.Entity.dll), which net10.0 lacks: only GetObjectType, which the rules engine calls.
using System;

namespace System.Data.Objects
{
    public static class ObjectContext
    {
        /// <summary>Maps an Entity Framework proxy type to its entity type; other types map to themselves.</summary>
        public static Type GetObjectType(Type type)
        {
            return type.Namespace == "System.Data.Entity.DynamicProxies" ? type.BaseType : type;
        }
    }
}
