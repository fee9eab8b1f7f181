using System;
using System.Collections.Generic;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
	/// <summary>
	/// Represents any arbitrary expression such as "resource"
	/// </summary>
	public class IdentifierExpression : RuleParseTree
	{
		/// <summary>
		/// Filter based type where you can filter by either the type (class)
		/// or the 'alias'
		/// </summary>
		public string Identifier { get; set; }

	    /// <summary>
	    /// Matches "resource" in any case. A null Identifier gives false.
	    /// </summary>
	    public bool IsResource
	    {
            get { return String.Compare("resource", Identifier, StringComparison.OrdinalIgnoreCase) == 0; }
	    }

		internal override IEnumerable<RuleParseTree> Children
		{
			get { yield break; }
		}
	}
}
