using System;
using System.Collections.Generic;
using System.Linq;

namespace Garvovex.RulesEngine.RuleParsing.PreParsing
{


    interface IFilterConditionModifier
    {
        /// <summary>
        /// If there are any resources that were included in filters, create a 
        /// rule that represents 
        /// a) any resource constrained by the filters
        /// b) any resource not constrained by any filters
        /// OR
        /// return the original rule if no resources were constrained by filters
        /// </summary>
        /// <param name="reourcesAndIds"></param>
        /// <param name="rule"></param>
        /// <returns></returns>
        string CreateCondition(List<Tuple<string, string>> reourcesAndIds, string rule);
    }

    /// <summary>
    /// Given a list of resources and their ids, 
    ///     1) create a string representing a rule
    ///     2) resources with no id. A rule would be as follows:
    ///     (
    ///         (resource.resourcetype in ("Application")) or 
    ///         (resource.resourcetype not in ("Application"))
    ///     )
    ///     3) resources with ids. A rule would be as follows:
    ///     (
    ///         (resource.resourcetype in ("Application") and resource.id in ("1","2","3")) or
    ///         (resource.resourcetype not in ("Application"))
    ///     )
    /// </summary>
    class FilterConditionModifier : ModifierBase, IFilterConditionModifier
    {
        /// <summary>
        /// Create the modified rule that takes into account resources that have filters.
        /// </summary>
        /// <param name="reourcesAndIds"></param>
        /// <param name="rule"></param>
        /// <returns></returns>
        public string CreateCondition(List<Tuple<string, string>> reourcesAndIds, string rule)
        {
            
            // A null id or "*" means the whole resource type is allowed with no id constraint.
            var reourceGenericFilters = reourcesAndIds.Where(ri => ri.Item2 == null || ri.Item2 == "*");
            // An entry keeps its own clause only when it has an id and no generic filter covers
            // it. For example, "App" with id "*" becomes the pattern "App_*", which matches
            // "App_5", so "App_5" is dropped.
            var filteredResources =
                reourcesAndIds.Where(ri => ri.Item2 != null && !reourceGenericFilters.Any(generic =>
                    MatchResourceFilter(generic.Item1 + (generic.Item2 == null ? string.Empty : "_" + generic.Item2), 
                    ri.Item1 + "_" + ri.Item2))).ToList();

            // With no specific ids left, the rule is returned unchanged.
            if (!filteredResources.Any())
            {
                return rule;
            }

            // Each specific entry gives "resource.id = "5" and {OrignalRule}". An id containing
            // '*' uses "like" instead.
            var modifications = filteredResources.Select(rs =>
                new Modification(rs.Item1, "resource.id " + GetOperator(rs.Item2) + " \"" +
                                          rs.Item2 + "\" and " + Modification.ORIGNAL_RULE_TOKEN));

            // The catch-all clause for other resource types is only added when some generic filter
            // is present. Without one, resources outside the listed ids match nothing.
            var modifyRule = CreateCondition(modifications, rule, reourceGenericFilters.Any());

            return modifyRule;
        }

        /// <summary>
        /// A null, blank or '*'-free id gives "=". Any '*' switches to "like".
        /// </summary>
        private object GetOperator(string item2)
        {
            if (!string.IsNullOrWhiteSpace(item2) && item2.Contains('*'))
            {
                return "like";
            }
            else
            {
                return "=";
            }
        }
    }

    /// <summary>
    /// Class that encapsulates a resource and a condition; if the resource is encountered, the condition is appended.
    /// </summary>
    public class Modification
    {
        /// <summary>
        /// The resource name.
        /// </summary>
        public string ResourceName { get; set; }

        /// <summary>
        /// The condition.
        /// </summary>
        public string AdditionalCondition { get; set; }
        /// <summary>
        /// AdditionalCondition may contain ORIGNAL_RULE_TOKEN, which is replaced by the
        /// parenthesised original rule.
        /// </summary>
        public Modification(string resourceName, string additionalCondition)
        {
            ResourceName = resourceName;
            AdditionalCondition = additionalCondition;
        }

        /// <summary>
        /// Denotes that we should replace this with the entire original rule.
        /// </summary>
        public static string ORIGNAL_RULE_TOKEN = "{OrignalRule}";
    }
}
