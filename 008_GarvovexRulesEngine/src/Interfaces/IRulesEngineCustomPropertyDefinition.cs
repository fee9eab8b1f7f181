/*
 * A custom property definition with an ID, name, applicable object types, choice values and
 * modification time.
 */
using System;

namespace Garvovex.RulesEngine.Interfaces
{
    public interface IRulesEngineCustomPropertyDefinition : IResourceObject
    {
        DateTime ModifiedDate { get; set; }
        string[] ObjectTypes { get; set; }
        string Name { get; set; }
        string[] ChoiceValues { get; set; }
    }
}
