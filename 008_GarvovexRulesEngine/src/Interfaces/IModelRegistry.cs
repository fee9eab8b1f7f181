/*
 * Maps resource type names to model interface types, and types back to full names.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IModelRegistry
    {
        Type GetModelInterfaceType(string resourceType);

        string LookupResourceFullName(Type resourceType);
    }
}
