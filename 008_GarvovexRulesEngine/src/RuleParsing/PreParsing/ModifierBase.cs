using System;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Linq;

namespace Garvovex.RulesEngine.RuleParsing.PreParsing
{
    /// <summary>
    /// 1) Given a valid resource filter string, create a structure that contains all resources included as well as their corresponding ids.
    /// This structure should map resource key strings to a value of a list of ids.
    /// </summary>
    interface IRuleParserHelper
    {
        /// <summary>
        /// Given a string that contains a list of resources and ids, parse it into a structure
        /// that will hold {(ResourceKeyString, (list of ids)} tuples.
        /// </summary>
        /// <param name="resourceFilterString"></param>
        /// <returns></returns>
        List<Tuple<string, string>> ParseResourceFilterParts(string resourceFilterString);
    }

    abstract class ModifierBase
    {
        /// <summary>
        /// Create a modified rule, where each of the token is replaced, respecting precedence operators
        /// </summary>
        /// <param name="modifications"></param>
        /// <param name="originalRule"></param>
        /// <param name="createGenericRule"></param>
        /// <returns></returns>
        protected string CreateCondition(IEnumerable<Modification> modifications, string originalRule, bool createGenericRule = true)
        {
            //If the modifications list is empty, return the original rule.
            if (modifications.Any())
            {
                var rules = new List<string>();
                var filteredResourceTypes = new List<string>();
                foreach (var modification in modifications)
                {
                    // For resource "App" this gives (resource.resourcetype = "App" and (cond)).
                    // Listing the same name twice adds two clauses and a duplicate "!=" test.
                    rules.Add("(resource.resourcetype = \"" + modification.ResourceName + "\" and (" + modification.AdditionalCondition.Replace(Modification.ORIGNAL_RULE_TOKEN, "(" + originalRule + ")") + "))");
                    filteredResourceTypes.Add("resource.resourcetype != \"" + modification.ResourceName + "\"");
                }

                if (createGenericRule)
                {
                    // For App and Stream this gives (resource.resourcetype != "App" and
                    // resource.resourcetype != "Stream" and (rule)).
                    rules.Add("(" + string.Join(" and ", filteredResourceTypes) + " and (" + originalRule + "))");
                }

                return string.Join(" or ", rules);
            }

            return originalRule;
        }

        /// <summary>
        /// Matches the whole key, ignoring case. Every other character is escaped, so only '*' acts
        /// as a wildcard and stands for any run of characters, including none.
        /// </summary>
        protected static bool MatchResourceFilter(string resourceFilterResourcePart, string resourceKey)
        {
            const RegexOptions resourcePartMatchOptions = RegexOptions.IgnoreCase;
            var resourcePartRegex = new Regex("^(?:(?:" + Regex.Escape(resourceFilterResourcePart).Replace(@"\*", ".*") + "))$", resourcePartMatchOptions);
            return resourcePartRegex.IsMatch(resourceKey);
        }

    }
}
