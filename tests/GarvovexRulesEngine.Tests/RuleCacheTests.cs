using System.Linq;
using Autofac;
using Garvovex.RulesEngine.Interfaces;
using Piglet.Parser;
using RulesEngineExample;
using Xunit;

namespace GarvovexRulesEngine.Tests
{
    public class RuleCacheTests
    {
        [Fact]
        public void AddUpdateDeleteKeepTheCacheAndItsRolesCurrent()
        {
            var owners = Rules.Rule("owners", "Document_*", "resource.owner = user.userid", Rules.Read);
            var admins = Rules.Rule("admins", "Document_*", "user.roles = \"admin\"", Rules.Read);
            var engine = new Engine(owners);
            Assert.Empty(engine.Cache.RoleCache);

            engine.Cache.AddRule(admins);
            Assert.Equal(new[] { "owners", "admins" }, engine.Cache.Cache.Select(r => r.SourceRuleContainer.SourceRule.Name));
            Assert.Equal(new[] { "admin" }, engine.Cache.RoleCache);

            admins.SourceRule.Rule = "user.roles = \"auditor\"";
            engine.Cache.UpdateRule(admins);
            Assert.Equal("user.roles = \"auditor\"", engine.Cache.Cache.Last().PreParsedCondition);
            Assert.Equal(new[] { "auditor" }, engine.Cache.RoleCache);

            engine.Cache.DeleteRule(admins.SourceRule.ID);
            Assert.Equal(new[] { "owners" }, engine.Cache.Cache.Select(r => r.SourceRuleContainer.SourceRule.Name));
            Assert.Empty(engine.Cache.RoleCache);
        }

        [Fact]
        public void ARuleThatDoesNotParseKeepsItsErrorAndTheOthersLoad()
        {
            var engine = new Engine(Rules.Rule("broken", "Document_*", "resource.name = = 1", Rules.Read), Rules.Rule("ok", "Document_*", "true", Rules.Read));

            var rules = engine.Cache.Cache.ToList();
            Assert.IsType<ParseException>(rules[0].ParseError);
            Assert.Null(rules[0].ParseTree);
            Assert.Null(rules[1].ParseError);
        }

        [Fact]
        public void ReorderPutsTheMostAllowingRulesFirstEvery10001Calls()
        {
            var engine = new Engine(Rules.Rule("never", "Document_*", "false", Rules.Read), Rules.Rule("always", "Document_*", "true", Rules.Read));
            var always = engine.Cache.Cache.Last();
            engine.RuleEngine.EvaluateRule(engine.Settings, Engine.Globals(new User(), new Document()), always);

            for (var i = 0; i < 10000; i++)
                engine.Cache.Reorder();
            Assert.Equal("never", engine.Cache.Cache.First().SourceRuleContainer.SourceRule.Name);
            engine.Cache.Reorder();
            Assert.Same(always, engine.Cache.Cache.First());
        }

        [Fact]
        public void TheConfiguredLastRuleStaysLast()
        {
            var last = Rules.Rule("last", "Document_*", "true", Rules.Read);
            var engine = new Engine();
            engine.Container.Resolve<IRulesEngineConfiguration>().LastRuleInRuleCache = last.SourceRule.ID;

            engine.Cache.Initialize(new[] { last, Rules.Rule("first", "Document_*", "true", Rules.Read) });
            engine.Cache.AddRule(Rules.Rule("added", "Document_*", "true", Rules.Read));

            Assert.Equal("last", engine.Cache.Cache.Last().SourceRuleContainer.SourceRule.Name);
        }
    }
}
