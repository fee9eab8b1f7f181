/*
 * Turns a stored rule into a ParsedRule. The resource filter is split into resource/ID pairs, and
 * a second condition is derived from those pairs and the rule text. Both strings are parsed by one
 * grammar-built parser and then validated. Parse errors are caught and kept in the result rather
 * than thrown, so a broken rule still yields a ParsedRule that carries the exception. Two
 * case-insensitive regexes are built from the filter pairs: one matches exact resource keys, and
 * one accepts any ID. Referenced user roles are gathered only when the main rule parsed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Piglet.Parser;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.RuleParsing.Parsetree;
using Garvovex.RulesEngine.RuleParsing.PreParsing;
using Garvovex.RulesEngine.RuleParsing.Validation;

namespace Garvovex.RulesEngine.RuleParsing
{
	internal class RuleParser : IRuleParser
	{
		private readonly IRuleEngineBacktracker _ruleEngineBacktracker;
		private readonly IRuleParserHelper _ruleParserHelper;
		private readonly IRuleParseTreeValidator _ruleParseTreeValidator;
		private readonly IFilterConditionModifier _filterConditionModifier;
		private readonly IParser<RuleParseTree> _parser;

		public RuleParser(
            IRuleParserFactory ruleParserFactory,
            IRuleEngineBacktracker ruleEngineBacktracker,
			IRuleParserHelper ruleParserHelper,
			IRuleParseTreeValidator ruleParseTreeValidator,
			IFilterConditionModifier filterConditionModifier)
        {
            _ruleEngineBacktracker = ruleEngineBacktracker;
			_ruleParserHelper = ruleParserHelper;
			_ruleParseTreeValidator = ruleParseTreeValidator;
			_filterConditionModifier = filterConditionModifier;
            // The parser is created once per RuleParser and reused by every Parse call.
            _parser = ruleParserFactory.CreateParser();
		}

		public RuleParseTree Parse(string rule)
		{
			var result = _parser.Parse(rule);
			// Exceptions from parsing or validation propagate to the caller; GetParsedRule depends
			// on this to capture them.
			_ruleParseTreeValidator.Validate(result);
			return result;
		}

		public ParsedRule GetParsedRule(RuleContainer ruleContainer)
        {
			var resourcesAndIds = _ruleParserHelper.ParseResourceFilterParts(ruleContainer.SourceRule.ResourceFilter);
			var conditionForPreAuthZ = _filterConditionModifier.CreateCondition(resourcesAndIds, ruleContainer.SourceRule.Rule);

			// Both trees start null. If the first parse fails, both stay null; if only the second
			// fails, parsedRule is set and parsedRuleForExpressions stays null.
			RuleParseTree parsedRule = null;
            RuleParseTree parsedRuleForExpressions = null;
			Exception exception = null;
			try
			{
				parsedRule = Parse(ruleContainer.SourceRule.Rule);
				parsedRuleForExpressions = Parse(conditionForPreAuthZ);
			}
			catch (Exception x)
			{
				// Only the exception is kept, so the method still returns a ParsedRule and the
				// caller finds the error there.
				exception = x;
			}

			// Create a regular expression for matching against the filter
            var resourcePattern = new Regex(PatternForFilter(resourcesAndIds), RegexOptions.Compiled | RegexOptions.IgnoreCase);
            // Both regexes depend only on the filter pairs, so they are built even when parsing
            // failed.
            var resourcePatternForExpressions = new Regex(PatternForFilterForExpressions(resourcesAndIds), RegexOptions.Compiled | RegexOptions.IgnoreCase);

            // Get the set of user roles which are referenced in the rules
            string[] referencedRoles = parsedRule != null ? _ruleEngineBacktracker.GetDistinctReferencedUserRoles(parsedRule).ToArray() : new string[0];

			return new ParsedRule(
                resourcePattern,
				resourcePatternForExpressions,
                ruleContainer.ActionsBitMask,
                parsedRule,
                parsedRuleForExpressions,
                ruleContainer,
                referencedRoles,
				ruleContainer.SourceRule.Rule,
                conditionForPreAuthZ,
                exception);
        }

		/// <summary>
		/// Builds an anchored alternation with one group per pair. The resource part and the
		/// optional ID part are regex-escaped, and each escaped '*' then becomes '.*'. Example:
		/// (Order, 5) and (Cust*, null) give ^(?:(?:Order_5)|(?:Cust.*))$. An empty list gives
		/// ^(?:)$, which matches only the empty string.
		/// </summary>
		private static string PatternForFilter(List<Tuple<string, string>> reourcesAndIds)
		{
			return string.Format(CultureInfo.InvariantCulture, "^(?:{0})$", string.Join("|", reourcesAndIds.Select(x =>
					"(?:" + Regex.Escape(x.Item1).Replace("\\*", ".*") + (x.Item2 == null ? string.Empty : "_" + Regex.Escape(x.Item2).Replace("\\*", ".*")) + ")")));
		}

		/// <summary>
		/// Like PatternForFilter, but any ID given is replaced by "_.*". So (Order, 5) becomes
		/// (?:Order_.*) and matches every Order key with an ID suffix.
		/// </summary>
		private static string PatternForFilterForExpressions(List<Tuple<string, string>> reourcesAndIds)
		{
            return string.Format(CultureInfo.InvariantCulture, "^(?:{0})$", string.Join("|", reourcesAndIds.Select(x =>
                    "(?:" + Regex.Escape(x.Item1).Replace("\\*", ".*") + (x.Item2 == null ? string.Empty : "_.*") + ")")));
		}
	}
}
