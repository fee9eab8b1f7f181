/*
 * Compiles an expression predicate and reports whether any element of the sequence satisfies it. A
 * null source or predicate is rejected with ArgumentException, and each call compiles the
 * predicate anew.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Garvovex.RulesEngine.Util
{
    public static class QueryableExtensions
    {
        public static bool ExpressionWrapper<T>(this IEnumerable<T> source, Expression<Func<T, bool>> predicate)
        {
            if (source == null)
                throw new ArgumentException("Argument cannot be null", "source");
            if (predicate == null)
                throw new ArgumentException("Argument cannot be null", "predicate");
            var result = predicate.Compile();
            return source.Any(obj => result.Invoke(obj));
        }
    }
}
