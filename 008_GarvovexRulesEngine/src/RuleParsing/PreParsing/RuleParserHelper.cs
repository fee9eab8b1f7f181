using System;
using System.Collections.Generic;
using System.Linq;

namespace Garvovex.RulesEngine.RuleParsing.PreParsing
{


    class RuleParserHelper : IRuleParserHelper
    {
        /// <summary>
        /// Given a string of resources and ids that is correctly formatted, convert it into an array of tuples that associate each
        /// resource identifier with a resource id. The format is as follows: 
        /// 1) Resources are identified by {qualifier}_{resource type}
        /// 2) Resource ids are identified as {qualifier}_{resource type}_{resource id}
        /// 3) Multiple resources are separated by a comma.
        /// </summary>
        /// <param name="resourceFilterString"></param>
        /// <returns></returns>
        public List<Tuple<string, string>> ParseResourceFilterParts(string resourceFilterString)
        {
            var filterParts = new List<Tuple<string, string>>();

            // Create a map of all resources that have ids attached to them, and a list of resources
            // without any ids attached.
            var resourcesAndIdsArray = resourceFilterString.Split(',').Select(x => x.Trim());

            foreach (var resourcesAndIds in resourcesAndIdsArray)
            {
                var indexOfResource = resourcesAndIds.IndexOf("_", System.StringComparison.Ordinal); //Index where the resource finishes
                var indexOfResourceEnd = indexOfResource + 1; //index where the resource id begins
                // indexOfResource > 0 rejects both -1 and a leading "_". The second test requires
                // at least one character after the underscore.
                if (indexOfResource > 0 && indexOfResourceEnd < resourcesAndIds.Length)
                {
                    var id = resourcesAndIds.Substring(indexOfResourceEnd, resourcesAndIds.Length - indexOfResourceEnd);
                    var resource = resourcesAndIds.Substring(0, indexOfResourceEnd - 1);
                    // An id made only of whitespace is treated as no id at all.
                    if (string.IsNullOrWhiteSpace(id))
                    {
                        filterParts.Add(new Tuple<string, string>(resource, (string)null));
                    }
                    else
                    {
                        filterParts.Add(new Tuple<string, string>(resource, id));
                    }
                }
                else
                {
                    filterParts.Add(new Tuple<string, string>(resourcesAndIds, (string)null));
                }
            }

            return filterParts;
        }
    }
}
