/*
 * Caches compiled rule delegates keyed by a map of global variable names to types, so a rule
 * compiled once for one set of global types can be fetched again for any equal map.
 * DictionaryComparerer treats two maps as equal when they hold the same name and type pairs, and
 * the ConcurrentDictionary lets several threads read and add at once.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace Garvovex.RulesEngine.Cache
{
    public class CompiledRuleCache
    {
        private readonly ConcurrentDictionary<Dictionary<string, Type>, Func<Func<string, object>, bool>> _cache;

        public CompiledRuleCache()
        {
            _cache = new ConcurrentDictionary<Dictionary<string, Type>, Func<Func<string, object>, bool>>(new DictionaryComparerer());
        }

        public Func<Func<string, object>, bool> GetCompiledRule(Dictionary<string, Type> globalTypes)
        {
            Func<Func<string, object>, bool> source;
            return _cache.TryGetValue(globalTypes, out source) ? source : null;
        }

        public void AddCompiledRule(Dictionary<string, Type> globalTypes,
            Func<Func<string, object>, bool> compiledRule)
        {
            // TryAdd keeps the first delegate stored for an equal key, so a later add for the same
            // name and type set is dropped without notice.
            _cache.TryAdd(globalTypes, compiledRule);
        }

        public class DictionaryComparerer : IEqualityComparer<Dictionary<string, Type>>
        {
            public bool Equals(Dictionary<string, Type> x, Dictionary<string, Type> y)
            {
                return x.Count == y.Count && x.All(f =>
                {
                    Type type;
                    return y.TryGetValue(f.Key, out type) && type == f.Value;
                });
            }

            public int GetHashCode(Dictionary<string, Type> obj)
            {
                // Summing the per-pair hashes makes the result independent of enumeration order,
                // so {resource: A, user: B} and {user: B, resource: A} hash alike, as Equals
                // requires.
                return obj.Aggregate(0, (acc, f) => acc + f.Key.GetHashCode() + f.Value.GetHashCode());
            }
        }

    }
}
