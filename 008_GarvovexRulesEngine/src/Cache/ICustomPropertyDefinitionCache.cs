/*
 * Contract for an in-memory store of custom property definitions: Initialize loads a full list,
 * single entries are then added, updated or deleted by Guid, and ModifiedDate reports the last
 * change.
 */
using System;
using System.Collections.Generic;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.Cache
{
    public interface ICustomPropertyDefinitionCache
    {
        IEnumerable<IRulesEngineCustomPropertyDefinition> Cache { get; }
        void Initialize(IList<IRulesEngineCustomPropertyDefinition> customPropertyDefinitions);
        void AddValue(IRulesEngineCustomPropertyDefinition valueToAdd);
        void UpdateValue(IRulesEngineCustomPropertyDefinition valueToAdd);
        void DeleteValue(Guid valueId);
        DateTime ModifiedDate { get; }
    }
}
