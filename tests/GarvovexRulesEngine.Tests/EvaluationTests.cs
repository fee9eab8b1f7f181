using System.Linq;
using Garvovex.RulesEngine;
using Garvovex.RulesEngine.DataContracts;
using RulesEngineExample;
using Xunit;

namespace GarvovexRulesEngine.Tests
{
    public class EvaluationTests
    {
        static readonly User Alice = new User { UserId = "alice" };
        static readonly User Bob = new User { UserId = "bob", Attributes = { new UserAttribute { AttributeType = "group", AttributeValue = "admin" } } };
        static readonly Document Plan = new Document { Name = "Plan", Owner = "alice", Stream = new Stream { Name = "Private" } };
        static readonly Document Notes = new Document { Name = "Notes", Owner = "carol", Stream = new Stream { Name = "Public" } };

        static bool Allowed(Engine engine, User user, Document document, long action, bool softEval = false) =>
            engine.RuleEngine.Evaluate(engine.Settings, Engine.Globals(user, document), document.GetResourceKey(engine.Settings.ModelRegistry), action, softEval).Any(r => r.Allowed);

        [Fact]
        public void EvaluateAllowsOnlyWhereARuleForTheResourceAndActionHolds()
        {
            var engine = new Engine(
                Rules.Rule("owners", "Document_*", "resource.owner = user.userid", Rules.Read | Rules.Update),
                Rules.Rule("admins", "Stream_*", "user.group = \"admin\"", Rules.Read));

            Assert.True(Allowed(engine, Alice, Plan, Rules.Update));
            Assert.False(Allowed(engine, Alice, Notes, Rules.Read));
            // The admin rule is filtered to streams.
            Assert.False(Allowed(engine, Bob, Plan, Rules.Read));

            var rule = engine.Cache.Cache.First();
            Assert.True(engine.RuleEngine.EvaluateRule(engine.Settings, Engine.Globals(Alice, Plan), rule).Allowed);
            Assert.False(engine.RuleEngine.EvaluateRule(engine.Settings, Engine.Globals(Bob, Plan), rule).Allowed);
        }

        [Fact]
        public void HasPrivilegeEvaluatesTheRulesOfTheReferencedResource()
        {
            var engine = new Engine(
                Rules.Rule("stream readers", "Document_*", "resource.stream.HasPrivilege(\"read\")", Rules.Read),
                Rules.Rule("public", "Stream_*", "resource.name = \"Public\"", Rules.Read));

            Assert.True(Allowed(engine, Alice, Notes, Rules.Read));
            Assert.False(Allowed(engine, Alice, Plan, Rules.Read));
        }

        [Fact]
        public void SoftEvaluationLetsAnUnsetAttributeMatch()
        {
            var engine = new Engine(
                Rules.Rule("alice's", "Document_*", "resource.owner = \"alice\"", Rules.Read),
                Rules.Rule("not carol's", "Document_*", "resource.owner != \"carol\"", Rules.Update));
            var unowned = new Document { Name = "Draft", Stream = new Stream { Name = "Private" } };

            Assert.True(Allowed(engine, Alice, unowned, Rules.Read, softEval: true));
            Assert.True(Allowed(engine, Alice, unowned, Rules.Update, softEval: true));
            Assert.False(Allowed(engine, Alice, unowned, Rules.Read));
            Assert.True(Allowed(new Engine(Rules.Rule("a*", "Document_*", "resource.owner like \"a*\"", Rules.Read)), Alice, unowned, Rules.Read, softEval: true));
        }

        // A caller's resource whose attribute is a plain object, not a resource or a collection.
        public class Author { [SecurityAccessible] public string Name { get; set; } }
        public class Memo : Document { [SecurityAccessible] public Author Author { get; set; } }

        [Fact]
        public void AFilterReadsThePropertiesOfAnElementsAttribute()
        {
            var engine = new Engine(Rules.Rule("authors", "Memo_*", "!resource[author.name = user.userid].empty()", Rules.Read));
            var memo = new Memo { Name = "Minutes", Author = new Author { Name = "alice" } };

            Assert.True(Allowed(engine, Alice, memo, Rules.Read));
            Assert.False(Allowed(engine, Bob, memo, Rules.Read));
        }

        [Fact]
        public void ARuleThatChecksItsOwnPrivilegeIsDeniedNotEndless()
        {
            var engine = new Engine(Rules.Rule("loop", "Document_*", "resource.HasPrivilege(\"read\")", Rules.Read));

            var result = engine.RuleEngine.EvaluateRule(engine.Settings, Engine.Globals(Alice, Plan), engine.Cache.Cache.Single());

            Assert.False(result.Allowed);
            Assert.Equal(RulesEngineEvaluationState.Evaluated, result.RulesEngineEvaluationState);
        }

        [Fact]
        public void AggregateRightsFoldsTheActionsOfTheRulesThatHold()
        {
            var engine = new Engine(
                Rules.Rule("owners read", "Document_*", "resource.owner = user.userid", Rules.Read),
                Rules.Rule("admins update", "Document_*", "user.group = \"admin\"", Rules.Update),
                Rules.Rule("nobody", "Document_*", "false", Rules.Read | Rules.Update));
            var rules = engine.Cache.Cache;

            Assert.Equal(Rules.Read, engine.RuleEngine.AggregateRights(engine.Settings, Engine.Globals(Alice, Plan), Rules.Read | Rules.Update, rules));
            Assert.Equal(Rules.Update, engine.RuleEngine.AggregateRights(engine.Settings, Engine.Globals(Bob, Plan), Rules.Read | Rules.Update, rules));
            Assert.Equal(0, engine.RuleEngine.AggregateRights(engine.Settings, Engine.Globals(Alice, Plan), Rules.Update, rules));
        }

        [Fact]
        public void AggregateRightsExtendedSplitsAllowedAuditedAndFailedBits()
        {
            var engine = new Engine(
                Rules.Rule("owners read", "Document_*", "resource.owner = user.userid", Rules.Read),
                Rules.Rule("disabled update", "Document_*", "true", Rules.Update, disabled: true),
                Rules.Rule("broken", "Document_*", "resource.name = = 1", 4));

            var masks = engine.RuleEngine.AggregateRightsExtended(engine.Settings, Engine.Globals(Alice, Plan), 7, engine.Cache.Cache);

            Assert.Equal((Rules.Read, Rules.Update, 4L), (masks.Item1, masks.Item2, masks.Item3));
        }

        [Fact]
        public void AuditEvaluatesDisabledRulesToo()
        {
            var engine = new Engine(
                Rules.Rule("disabled", "Document_*", "resource.owner = user.userid", Rules.Read, disabled: true),
                Rules.Rule("other stream", "Stream_*", "true", Rules.Read));

            var results = engine.RuleEngine.Audit(engine.Settings, Engine.Globals(Alice, Plan), Plan.GetResourceKey(engine.Settings.ModelRegistry), Rules.Read).ToList();

            Assert.Equal("disabled", Assert.Single(results).RuleContainer.SourceRule.Name);
            Assert.True(results[0].Allowed);
        }
    }
}
