using System;
using System.Collections.Generic;
using System.Linq;
using Garvovex.RulesEngine;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.DataContracts;
using Garvovex.RulesEngine.Interfaces;

namespace RulesEngineExample
{
    // The caller's side of the rules engine: the smallest model that the rules below read.
    public class UserAttribute
    {
        public string AttributeType { get; set; }
        public string AttributeValue { get; set; }
    }

    public class User : IRulesEngineUser
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        public string UserDirectory { get; set; } = "CORP";
        [SecurityAccessible] public string UserId { get; set; }
        public List<UserAttribute> Attributes { get; set; } = new List<UserAttribute>();
    }

    public class Stream : IResourceRootObject
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        [SecurityAccessible] public string Name { get; set; }
    }

    public class Document : IResourceRootObject
    {
        public Guid ID { get; set; } = Guid.NewGuid();
        [SecurityAccessible] public string Name { get; set; }
        [SecurityAccessible] public string Owner { get; set; }
        [SecurityAccessible] public Stream Stream { get; set; }
    }

    public class ModelRegistry : IModelRegistry
    {
        public Type GetModelInterfaceType(string resourceType) => Type.GetType("RulesEngineExample." + resourceType);
        public string LookupResourceFullName(Type resourceType) => resourceType.Name;
    }

    public class ExampleEnvironment : IEnvironment
    {
        public IEnumerable<object> GetTransientAttribute(string attributeName) => Enumerable.Empty<object>();
    }

    public static class Rules
    {
        public const long Read = 1, Update = 2;
        public static readonly Dictionary<string, long> Actions = new Dictionary<string, long> { { "read", Read }, { "update", Update } };

        /// <summary>A rule of category "Security" in context 1.</summary>
        public static RuleContainer Rule(string name, string filter, string rule, long actions, bool disabled = false)
        {
            var source = new RulesEngineRule { ID = Guid.NewGuid(), Name = name, Category = "Security", ResourceFilter = filter, Rule = rule, Disabled = disabled };
            return new RuleContainer(source, actions, 1);
        }

        public static RulesEngineContextSettings Settings() => new RulesEngineContextSettings("Security", "user", typeof(User), Actions, new ModelRegistry());
    }
}
