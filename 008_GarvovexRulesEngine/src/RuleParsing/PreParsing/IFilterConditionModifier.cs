/*
 * Builds a condition string from a list of string pairs and a rule.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.PreParsing
{
	internal interface IFilterConditionModifier
	{
		string CreateCondition(List<Tuple<string, string>> reourcesAndIds, string rule);
	}
}
