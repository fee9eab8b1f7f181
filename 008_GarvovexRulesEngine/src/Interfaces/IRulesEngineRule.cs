/*
 * A stored rule's data; RuleCache matches rules by ID and compares ModifiedDate when a rule with
 * an existing ID is added.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IRulesEngineRule
    {
        Guid ID { get; set; }
        string Category { get; set; }
        string Type { get; set; }
        string Rule { get; set; }
        string ResourceFilter { get; set; }
        bool Disabled { get; set; }
        DateTime ModifiedDate { get; set; }
        string Name { get; set; }
    }
}
