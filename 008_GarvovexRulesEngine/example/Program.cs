using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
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

    public class Environment : IEnvironment
    {
        public IEnumerable<object> GetTransientAttribute(string attributeName) => Enumerable.Empty<object>();
    }

    public static class Program
    {
        static readonly Dictionary<string, long> Actions = new Dictionary<string, long> { { "read", 1 }, { "update", 2 } };

        static RuleContainer Rule(string name, string filter, string rule, long actions)
        {
            var source = new RulesEngineRule { ID = Guid.NewGuid(), Name = name, Category = "Security", ResourceFilter = filter, Rule = rule };
            return new RuleContainer(source, actions, 1);
        }

        public static void Main()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule<RulesEngineIoCModule>();
            using var container = builder.Build();
            var cache = container.Resolve<IRuleCache>();
            var engine = container.Resolve<IRuleEngine>();

            cache.Initialize(new List<RuleContainer>
            {
                Rule("Owners read and update", "Document_*", "resource.owner = user.userid", 3),
                Rule("Admins read all", "Document_*, Stream_*", "user.group = \"admin\"", 1),
                Rule("Readers of a stream read its documents", "Document_*", "resource.stream.HasPrivilege(\"read\")", 1),
                Rule("Everyone reads Public", "Stream_*", "resource.name = \"Public\"", 1),
                Rule("Broken", "Document_*", "resource.name = = \"x\"", 1),
            });
            foreach (var broken in cache.Cache.Where(r => r.ParseError != null))
                Console.WriteLine($"rule '{broken.SourceRuleContainer.SourceRule.Name}' does not parse: {broken.ParseError.Message}");

            var alice = new User { UserId = "alice" };
            var bob = new User { UserId = "bob", Attributes = { new UserAttribute { AttributeType = "group", AttributeValue = "admin" } } };
            var publicStream = new Stream { Name = "Public" };
            var documents = new[]
            {
                new Document { Name = "Plan", Owner = "alice", Stream = new Stream { Name = "Private" } },
                new Document { Name = "Notes", Owner = "carol", Stream = publicStream },
                new Document { Name = "Budget", Owner = "carol", Stream = new Stream { Name = "Finance" } },
            };

            var settings = new RulesEngineContextSettings("Security", "user", typeof(User), Actions, new ModelRegistry());
            foreach (var user in new[] { alice, bob })
            foreach (var document in documents)
            foreach (var action in Actions)
            {
                var globals = GlobalsCreator.Create("user", user, new Environment(), document, 1);
                var results = engine.Evaluate(settings, globals, document.GetResourceKey(settings.ModelRegistry), action.Value, false).ToList();
                var allowedBy = results.Where(r => r.Allowed).Select(r => r.RuleContainer.SourceRule.Name).ToList();
                Console.WriteLine($"{user.UserId,-5} {action.Key,-6} {document.Name,-7} {(allowedBy.Any() ? "allowed by " + string.Join(", ", allowedBy) : "denied")}");
            }
        }
    }
}
