/*
 * Marks parse-tree expressions that report whether they refer to a resource.
 */
using System.Linq.Expressions;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.Util;

namespace Garvovex.RulesEngine.RuleParsing.Parsetree
{
    internal interface IObjectExpression
    {
        bool IsResource { get; }
    }
}
