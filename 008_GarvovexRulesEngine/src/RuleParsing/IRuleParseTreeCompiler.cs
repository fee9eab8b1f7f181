/*
 * Contract turning a rule parse tree into either a compiled predicate over a name-to-value lookup
 * or an expression paired with its parameter, using the global types, the model registry and
 * softEval.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing
{
	public interface IRuleParseTreeCompiler
	{
		Func<Func<string, object>, bool> CompileRule(RuleParseTree parseTree, Dictionary<string, Type> globalTypes, IModelRegistry modelRegistry,
													 bool softEval);

		Tuple<Expression, ParameterExpression> ProduceRuleExpression(RuleParseTree parseTree, Dictionary<string, Type> globalTypes, IModelRegistry modelRegistry,
													 bool softEval);
	}
}
