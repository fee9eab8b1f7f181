using System.Linq;
using Autofac;
using Garvovex.RulesEngine;
using Garvovex.RulesEngine.DataContracts;
using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.RuleParsing;
using Garvovex.RulesEngine.RuleParsing.Parsetree;
using Piglet.Lexer;
using Piglet.Parser;
using RulesEngineExample;
using Xunit;

namespace GarvovexRulesEngine.Tests
{
    public class ParsingTests
    {
        static readonly Engine Engine = new Engine();
        static readonly IRuleParser Parser = Engine.Container.Resolve<IRuleParser>();

        [Fact]
        public void ParseBuildsTheTreeWithAndBindingTighterThanOr()
        {
            var tree = Assert.IsType<BinaryRuleExpression>(Parser.Parse("user.name == \"a\" or resource.size != 3 and !resource.x.y.empty()"));

            Assert.Equal(BinaryRuleOperator.Or, tree.Operator);
            var and = Assert.IsType<BinaryRuleExpression>(tree.RValue);
            Assert.Equal(BinaryRuleOperator.And, and.Operator);
            Assert.Equal(BinaryRuleOperator.NotEquals, Assert.IsType<BinaryRuleExpression>(and.LValue).Operator);
            var not = Assert.IsType<NotExpression>(and.RValue);
            var access = Assert.IsType<ObjectAccessExpression>(not.Expression);
            Assert.IsType<ObjectMethodCallExpression>(Assert.IsType<PropertyAccessListExpression>(access.PropAccessExpression).Tail);
            Assert.Equal(BinaryRuleOperator.ExactEquals, Assert.IsType<BinaryRuleExpression>(tree.LValue).Operator);
            Assert.Equal(true, Assert.IsType<ConstantExpression>(Parser.Parse("")).Value);
        }

        [Fact]
        public void BadRulesThrowParseLexerAndValidationErrors()
        {
            Assert.Equal("resource.name = =", Assert.Throws<ParseException>(() => Parser.Parse("resource.name = = 1")).LexerState.CurrentLine);
            Assert.Equal("resource.name = ", Assert.Throws<LexerException>(() => Parser.Parse("resource.name = #")).LineContents);
            Assert.IsType<RuleParseTreeResourceBothLeftAndRightException>(Invalid(() => Parser.Parse("resource.owner = resource.name")));
            Assert.IsType<RuleParseTreeLikePatternException>(Invalid(() => Parser.Parse("resource.name like user.name")));
            Assert.IsType<RuleParseTreeMatchesPatternException>(Invalid(() => Parser.Parse("resource.name matches user.name")));
        }

        [Fact]
        public void NonConstantLikePatternsPassWhenConfigured()
        {
            var engine = new Engine();
            engine.Container.Resolve<IRulesEngineConfiguration>().SupportNonConstantLikePatterns = true;

            Assert.NotNull(engine.Container.Resolve<IRuleParser>().Parse("resource.name like user.name"));
        }

        static System.Exception Invalid(System.Action parse) => Assert.IsAssignableFrom<RuleParseTreeValidationException>(Record.Exception(parse));

        [Fact]
        public void ParseAndLexErrorsEvaluateToParseFailuresWithTheirPosition()
        {
            var engine = new Engine(Rules.Rule("parse", "Document_*", "true and )", Rules.Read), Rules.Rule("lex", "Document_*", "resource.name = #", Rules.Read));
            var globals = Engine.Globals(new User(), new Document());

            var results = engine.Cache.Cache.Select(rule => engine.RuleEngine.EvaluateRule(engine.Settings, globals, rule)).ToList();

            Assert.All(results, r => Assert.Equal(RulesEngineEvaluationState.ParseFailure, r.RulesEngineEvaluationState));
            Assert.Equal(new[] { 10, 16 }, results.Select(r => r.ErrorAt));
        }

        [Fact]
        public void BacktrackSplitsTheResourceTypeAndItsConditions()
        {
            var backtracker = Engine.Container.Resolve<IRuleEngineBacktracker>();

            var rule = backtracker.Backtrack(Parser.Parse("resource.resourcetype = \"Document\" and (resource.owner = \"alice\" or resource.stream.name like \"P*\")"));

            Assert.Equal("Document", rule.ResourceType);
            Assert.Equal(new[] { "owner = alice", "stream.name like P*" }, rule.ResourceConditions.Select(c => string.Join(",", c.Select(x => $"{x.Property} {x.Operator} {x.Value}"))));
            Assert.Empty(rule.UserConditions);
            Assert.Throws<RuleEvaluationException>(() => backtracker.Backtrack(Parser.Parse("resource.owner = \"alice\"")));
        }
    }
}
