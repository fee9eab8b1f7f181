/*
 * Adds items to any IList<T>, using List<T>.AddRange when the list is a List<T> and otherwise
 * calling Add for each item in order.
 */
using System.Collections.Generic;

namespace Garvovex.RulesEngine.Util
{
    public static class ListExtension
    {
        public static void AddRange<T>(this IList<T> list, IEnumerable<T> items)
        {
            var asList = list as List<T>;
            if (asList != null)
            {
                asList.AddRange(items);
                return;
            }
            // Fall back to explicit loop for IList<T>

            foreach (var item in items)
                list.Add(item);
        }
    }
}
