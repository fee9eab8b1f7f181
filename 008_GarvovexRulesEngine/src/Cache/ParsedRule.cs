using Garvovex.RulesEngine.Exceptions;
using Garvovex.RulesEngine.RuleParsing.Parsetree;
using System;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace Garvovex.RulesEngine.Cache
{
    /// <summary>
    /// Parse results for one rule, with two compiled rule caches; ParseError holds the failure when
    /// parsing did not succeed.
    /// </summary>
    public class ParsedRule
    {
        public ParsedRule(Regex filter, Regex filterForExpressions, long actions, RuleParseTree parseTree, RuleParseTree parseTreeForExpressions, RuleContainer sourceRuleContainer,
            string[] userRoles, string preParsedCondition, string preParsedConditionExpressions, Exception parseError = null)
        {
            SourceRuleContainer = sourceRuleContainer;
            Filter = filter;
            FilterForExpressions = filterForExpressions;
            Actions = actions;
            ParseTree = parseTree;
            ParseTreeForExpressions = parseTreeForExpressions;
            UserRoles = userRoles;
            PreParsedCondition = preParsedCondition;
            PreParsedConditionExpressions = preParsedConditionExpressions;
            ParseError = parseError;
            // Both caches start empty for each ParsedRule.
            HardCache = new CompiledRuleCache();
            SoftCache = new CompiledRuleCache();
        }

        public Regex Filter { get; private set; }
        public Regex FilterForExpressions { get; private set; }
        public long Actions { get; private set; }
        public RuleParseTree ParseTree { get; private set; }
        public RuleParseTree ParseTreeForExpressions { get; private set; }
        public string[] UserRoles { get; private set; }
        public string PreParsedCondition { get; set; }
        public string PreParsedConditionExpressions { get; set; }

        public Exception ParseError { get; private set; }

        public int AllowRate { get; private set; }

        /// <summary>
        /// Cache for parsed rules which will not be cleared when rules are updated. 
        /// </summary>
        public CompiledRuleCache HardCache { get; private set; }

        /// <summary>
        /// the RuleContainer which contains the rule which this parsedRule corresponds to
        /// </summary>
        public RuleContainer SourceRuleContainer { get; private set; }

        /// <summary>
        /// Cache of compiled rule where value will be cleared when the rules are updated, and theese caches will be lazily generated at load. 
        /// </summary>
        public CompiledRuleCache SoftCache { get; private set; }

        /// <summary>
        /// Counts allowed evaluations and stops at Int32.MaxValue instead of wrapping around. The
        /// increment is not atomic.
        /// </summary>
        public void IncAllowRate()
        {
            if (AllowRate < Int32.MaxValue)
            {
                AllowRate++;
            }

            // Any negative value is clamped to Int32.MaxValue.
            if (AllowRate < 0)
            {
                AllowRate = Int32.MaxValue;
            }
        }
    }
}
