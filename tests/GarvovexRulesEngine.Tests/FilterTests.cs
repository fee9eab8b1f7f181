using System;
using System.Linq;
using System.Linq.Expressions;
using Garvovex.RulesEngine;
using RulesEngineExample;
using Xunit;

namespace GarvovexRulesEngine.Tests
{
    public class FilterTests
    {
        static readonly Document[] Documents =
        {
            new Document { Name = "Plan", Owner = "alice", Stream = new Stream { Name = "Private" } },
            new Document { Name = "Notes", Owner = "carol", Stream = new Stream { Name = "Public" } },
            new Document { Name = "Report", Owner = "dave", Stream = new Stream { Name = "Finance" } },
        };

        static string[] Filter(Engine engine, User user, out bool translatable, Document[] documents = null)
        {
            var globals = GlobalsCreator.CreateForFilterEvaluation("user", user, new ExampleEnvironment(), 1);
            translatable = engine.RuleEngine.EvaluateExpression(engine.Settings, globals, typeof(Document), Rules.Read, out var expression);
            // Invoked lambdas are inlined, so a query provider can translate the filter.
            Assert.DoesNotContain("Invoke", expression.ToString());
            var filter = Assert.IsType<Expression<Func<Document, bool>>>(expression, exactMatch: false);
            return (documents ?? Documents).AsQueryable().Where(filter).Select(d => d.Name).ToArray();
        }

        [Fact]
        public void TheFilterKeepsExactlyTheResourcesTheRulesAllow()
        {
            var engine = new Engine(
                Rules.Rule("owners", "Document_*", "resource.owner = user.userid", Rules.Read),
                Rules.Rule("reports", "Document_*", "resource.name = \"Report\"", Rules.Read),
                Rules.Rule("updates", "Document_*", "true", Rules.Update),
                Rules.Rule("streams", "Stream_*", "true", Rules.Read));

            Assert.Equal(new[] { "Plan", "Report" }, Filter(engine, new User { UserId = "alice" }, out var translatable));
            Assert.True(translatable);
            Assert.Equal(new[] { "Report" }, Filter(engine, new User { UserId = "bob" }, out _));
        }

        [Fact]
        public void HasPrivilegeIsInlinedAsTheReferencedResourcesRules()
        {
            var engine = new Engine(
                Rules.Rule("stream readers", "Document_*", "resource.stream.HasPrivilege(\"read\")", Rules.Read),
                Rules.Rule("public", "Stream_*", "resource.name = \"Public\"", Rules.Read));

            Assert.Equal(new[] { "Notes" }, Filter(engine, new User { UserId = "bob" }, out var translatable));
            Assert.True(translatable);
        }

        [Fact]
        public void EmptyUnderANegatedConditionTestsTheReferenceAndKeepsItsFilter()
        {
            var unfiled = new[] { Documents[0], Documents[1], new Document { Name = "Report", Owner = "dave" } };
            var engine = new Engine(Rules.Rule("not an unfiled report", "Document_*", "!(resource.stream.empty() and resource.name = \"Report\")", Rules.Read));

            Assert.Equal(new[] { "Plan", "Notes" }, Filter(engine, new User { UserId = "bob" }, out _, unfiled));

            engine = new Engine(Rules.Rule("not a private plan", "Document_*", "!(resource.stream[name = \"Public\"].empty() and resource.name = \"Plan\")", Rules.Read));

            Assert.Equal(new[] { "Notes", "Report" }, Filter(engine, new User { UserId = "bob" }, out _));
        }

        [Fact]
        public void AMatchesRuleMakesTheFilterUntranslatable()
        {
            var engine = new Engine(Rules.Rule("p names", "Document_*", "resource.name matches \"P.*\"", Rules.Read));

            Assert.Equal(new[] { "Plan" }, Filter(engine, new User { UserId = "bob" }, out var translatable));
            Assert.False(translatable);
        }
    }
}
