using Garvovex.RulesEngine.RuleParsing.Parsetree;
using Garvovex.RulesEngine.RuleParsing.Validation.Visitors;

namespace Garvovex.RulesEngine.RuleParsing.Validation
{
	/// <summary>
	/// Checks a parse tree before it is used.
	/// </summary>
	internal interface IRuleParseTreeValidator
	{
		void Validate(RuleParseTree parseTree);
	}
}
