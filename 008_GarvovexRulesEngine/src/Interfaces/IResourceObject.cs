/*
 * Base contract for objects identified by a settable Guid.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IResourceObject
    {
        Guid ID { get; set; }
    }
}
