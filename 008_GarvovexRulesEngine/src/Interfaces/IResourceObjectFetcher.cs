/*
 * Contract loading a resource object given its type and Guid.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IResourceObjectFetcher
    {
        IResourceObject FetchResourceObject(Type type, Guid id);
    }
}
