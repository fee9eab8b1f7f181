namespace Garvovex.ServiceUtils.Http
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public static class QueryHelper
    {
        /// <summary>
        /// The relative path with the query parameters appended, names and values escaped.
        /// </summary>
        public static string CreateUri(string relativePath, IDictionary<string, string> query)
        {
            if (query == null || query.Count == 0)
            {
                return relativePath;
            }

            var parameters = query.Select(p => $"{Uri.EscapeDataString(p.Key)}={Uri.EscapeDataString(p.Value ?? string.Empty)}");
            return relativePath + (relativePath.Contains('?') ? "&" : "?") + string.Join("&", parameters);
        }
    }
}
