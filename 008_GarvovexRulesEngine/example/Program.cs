using System;
using System.Collections.Generic;
using System.Linq;
using Autofac;
using Garvovex.RulesEngine;
using Garvovex.RulesEngine.Cache;

namespace RulesEngineExample
{
    public static class Program
    {
        public static void Main()
        {
            var builder = new ContainerBuilder();
            builder.RegisterModule<RulesEngineIoCModule>();
            using var container = builder.Build();
            var cache = container.Resolve<IRuleCache>();
            var engine = container.Resolve<IRuleEngine>();

            cache.Initialize(new List<RuleContainer>
            {
                Rules.Rule("Owners read and update", "Document_*", "resource.owner = user.userid", 3),
                Rules.Rule("Admins read all", "Document_*, Stream_*", "user.group = \"admin\"", 1),
                Rules.Rule("Readers of a stream read its documents", "Document_*", "resource.stream.HasPrivilege(\"read\")", 1),
                Rules.Rule("Everyone reads Public", "Stream_*", "resource.name = \"Public\"", 1),
                Rules.Rule("Broken", "Document_*", "resource.name = = \"x\"", 1),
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

            var settings = Rules.Settings();
            foreach (var user in new[] { alice, bob })
            foreach (var document in documents)
            foreach (var action in Rules.Actions)
            {
                var globals = GlobalsCreator.Create("user", user, new ExampleEnvironment(), document, 1);
                var results = engine.Evaluate(settings, globals, document.GetResourceKey(settings.ModelRegistry), action.Value, false).ToList();
                var allowedBy = results.Where(r => r.Allowed).Select(r => r.RuleContainer.SourceRule.Name).ToList();
                Console.WriteLine($"{user.UserId,-5} {action.Key,-6} {document.Name,-7} {(allowedBy.Any() ? "allowed by " + string.Join(", ", allowedBy) : "denied")}");
            }
        }
    }
}
