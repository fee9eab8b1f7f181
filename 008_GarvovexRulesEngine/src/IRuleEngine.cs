/*
 * Contract for evaluating rules against context settings and a globals dictionary. Evaluate and
 * Audit take either a resource key with action bits or an explicit rule set, and return a sequence
 * of results. EvaluateRule evaluates one ParsedRule. EvaluateExpression returns a bool and hands
 * back a LINQ Expression for a resource type through an out parameter. AggregateRights computes a
 * long from desiredBits and a rule set, and the extended form returns three longs; softEval is
 * passed through on the evaluating calls.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garvovex.RulesEngine.Cache;
using Garvovex.RulesEngine.DataContracts;
using Garvovex.RulesEngine.RuleParsing;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine
{
    public interface IRuleEngine
    {
        IEnumerable<RulesEngineEvaluationResult> Evaluate(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, string resourceKey, long actions, bool softEval);
        bool EvaluateExpression(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, Type resourceType, long actions, out Expression expression);
        IEnumerable<RulesEngineEvaluationResult> Audit(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, string resourceKey, long allowedActions);
        IEnumerable<RulesEngineEvaluationResult> Audit(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, IEnumerable<ParsedRule> rules);
        RulesEngineEvaluationResult EvaluateRule(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, ParsedRule rule, bool softEval = false);
        long AggregateRights(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, long desiredBits, IEnumerable<ParsedRule> rules, bool softEval = false);
        Tuple<long, long, long> AggregateRightsExtended(RulesEngineContextSettings contextSettings, Dictionary<string, object> globals, long desiredBits, IEnumerable<ParsedRule> rules, bool softEval = false);
    }
}
