/*
 * Internal exception type that carries either nothing or a message wrapping an inner exception.
 */
using System;

namespace AppDistributionService.Application
{
    internal class QueryParsingException : Exception
    {
        public QueryParsingException()
        {
        }

        public QueryParsingException(string message, Exception ex) : base(message, ex)
        {
        }
    }
}
