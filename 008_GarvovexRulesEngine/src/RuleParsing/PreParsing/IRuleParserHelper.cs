/*
 * Splits a resource filter string into a list of string pairs.
 */
using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.PreParsing
{
	internal interface IRuleParserHelper
	{
		List<Tuple<string, string>> ParseResourceFilterParts(string resourceFilterString);
	}
}
