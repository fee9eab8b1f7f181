/*
 * Contract that checks a rule parse tree and returns no value.
 */
using Garvovex.RulesEngine.RuleParsing.Parsetree;

namespace Garvovex.RulesEngine.RuleParsing.Validation
{
	internal interface IRuleParseTreeValidator
	{
		void Validate(RuleParseTree parseTree);
	}
}
