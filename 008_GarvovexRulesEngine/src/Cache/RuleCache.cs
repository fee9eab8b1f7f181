/*
 * Holds the parsed rules in memory behind a ReaderWriterLockSlim and keeps a derived list of the
 * user roles those rules reference. Initialize parses a whole batch and replaces the list,
 * AddRule, UpdateRule and DeleteRule change single entries matched by rule ID, and Reorder sorts
 * by AllowRate only after many calls. After a load, add or reorder, the rule whose ID is
 * configured as LastRuleInRuleCache is moved to the end. Most changes stamp ModifiedDate in UTC.
 * Readers get array copies, so they can enumerate while writers change the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.Interfaces.Logging;
using Garvovex.RulesEngine.RuleParsing;
using Garvovex.RulesEngine.Util;

namespace Garvovex.RulesEngine.Cache
{
    internal sealed class RuleCache : IRuleCache, IDisposable
    {
        /// <summary>
        /// Number of Reorder calls that are skipped before one actually sorts; see Reorder for how
        /// the count is traced.
        /// </summary>
        private const int REORDER_INTERVAL = 10000;
        private readonly ReaderWriterLockSlim _lock;
        private readonly IRulesEngineSystemLogger _log;
        private readonly IRulesEngineConfiguration _rulesEngineConfiguration;
        private readonly IRuleParser _ruleParser;
        /// <summary>
        /// Counts Reorder calls since the last sort and is only changed inside the write delegate.
        /// </summary>
        private int _reorderInterval;
        /// <summary>
        /// Null until Initialize or AddRule creates it; UpdateRule and DeleteRule treat null as a
        /// cache that was never initialized.
        /// </summary>
        private List<ParsedRule> _ruleCache;
        /// <summary>
        /// Distinct user roles gathered from the cached rules; stays null until a rule with roles
        /// is added or the roles are rebuilt.
        /// </summary>
        private List<string> _userRoleCache;
        private DateTime _modifiedDate;
        /// <summary>
        /// The RuleCache type, resolved once and handed to the log manager to get a logger tagged
        /// with this class.
        /// </summary>
        private static readonly Type _declaringType = MethodBase.GetCurrentMethod().DeclaringType;

        public RuleCache(IRulesEngineConfiguration rulesEngineConfiguration, IRulesEngineLogManager rulesEngineLogManager, IRuleParser ruleParser)
        {
            _log = rulesEngineLogManager.GetSystemLogger(_declaringType);
            _rulesEngineConfiguration = rulesEngineConfiguration;
            _ruleParser = ruleParser;
            _lock = new ReaderWriterLockSlim();
            _ruleCache = null;
        }

        /// <summary>
        /// Disposes the lock; calls made through a ReaderWriterLockSlim after it is disposed throw
        /// ObjectDisposedException.
        /// </summary>
        public void Dispose()
        {
            _lock.Dispose();
        }

        /// <summary>
        /// The array copy is made inside the read delegate, so callers enumerate without holding
        /// the lock and do not see later edits; an uninitialized cache yields an empty sequence.
        /// </summary>
        public IEnumerable<ParsedRule> Cache => _lock.Read(delegate
        {
            IEnumerable<ParsedRule> array = _ruleCache?.ToArray();
            return array ?? Enumerable.Empty<ParsedRule>();
        });

        /// <summary>
        /// Same copy-on-read pattern as Cache, applied to the role list.
        /// </summary>
        public IEnumerable<string> RoleCache => _lock.Read(delegate
        {
            IEnumerable<string> array = _userRoleCache?.ToArray();
            return array ?? Enumerable.Empty<string>();
        });

        public DateTime ModifiedDate => _lock.Read(() => _modifiedDate);

        public void Initialize(IList<RuleContainer> systemRules)
        {
            _lock.Write(delegate
            {
                _log.Info("Initializing ruleContainer cache..");
                // Every container is parsed while the write lock is held, and the result replaces
                // any earlier list; the order of systemRules is kept until LastRuleLast moves the
                // configured rule.
                _ruleCache = systemRules.Select(_ruleParser.GetParsedRule).ToList();
                LastRuleLast();
                // Roles are rebuilt from scratch because the whole rule list was just replaced.
                RefreshRoleCache();
                _modifiedDate = DateTime.UtcNow;
            });
        }

        public void Reorder()
        {
            _lock.Write(delegate
            {
                // Post-increment compares the old count: calls that see 0 to 9999 return, so the
                // 10001st call after a reset sorts. While the cache is null the counter does not
                // advance.
                if (_ruleCache == null || _reorderInterval++ < REORDER_INTERVAL)
                {
                    return;
                }
                // Highest AllowRate first; OrderByDescending is stable, so rules with equal rates
                // keep their current relative order. Reordering leaves ModifiedDate unchanged.
                _ruleCache = _ruleCache.OrderByDescending((ParsedRule f) => f.AllowRate).ToList();
                _reorderInterval = 0;
                // Sorting may have moved the configured last rule, so it is pushed back to the
                // end.
                LastRuleLast();
            });
        }

        public void AddRule(RuleContainer systemRuleContainer)
        {
            // The rule is parsed before the write lock is taken, which keeps the lock hold short.
            ParsedRule addedRule = _ruleParser.GetParsedRule(systemRuleContainer);
            _lock.Write(delegate
            {
                // Adding before Initialize starts an empty list, logs it and stops in an attached
                // debugger, but the add still goes ahead.
                if (_ruleCache == null)
                {
                    _ruleCache = new List<ParsedRule>();
                    _log.Debug("Adding rules before the cache has been initialized");
                    if (Debugger.IsAttached)
                    {
                        Debugger.Break();
                    }
                }
                if (addedRule.UserRoles != null && addedRule.UserRoles.Any())
                {
                    // Union merges the new rule's roles into the existing list and drops
                    // duplicates; roles are not recomputed from all rules here.
                    _userRoleCache = (_userRoleCache ?? new List<string>()).Union(addedRule.UserRoles).ToList();
                }
                // An entry with the same rule ID is removed and the new parse is appended at the
                // end, not put back in the old position.
                ParsedRule ruleContainer = _ruleCache.Find((ParsedRule p) => p.SourceRuleContainer.SourceRule.ID == systemRuleContainer.SourceRule.ID);
                if (ruleContainer != null)
                {
                    // The warning is logged only when the two ModifiedDate values differ; an
                    // identical re-add is replaced silently.
                    if (ruleContainer.SourceRuleContainer.SourceRule.ModifiedDate != systemRuleContainer.SourceRule.ModifiedDate)
                    {
                        _log.Warn("Removing already existing ruleContainer with same id " + systemRuleContainer.SourceRule.ID + " as the one being added");
                    }
                    _ruleCache.Remove(ruleContainer);
                }
                _ruleCache.Add(addedRule);
                _modifiedDate = DateTime.UtcNow;
                LastRuleLast();
            });
        }

        public void UpdateRule(RuleContainer systemRuleContainer)
        {
            // The null check runs before any lock is taken; an uninitialized cache only logs and
            // returns.
            if (_ruleCache == null)
            {
                _log.Error("Trying to update a ruleContainer before the cache has been initialized");
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
            }
            else
            {
                bool ruleUpdated = false;
                // The upgradeable read lets the scan run alongside other readers and takes the
                // write lock only when a matching ID is found.
                _lock.UpgradeableRead(delegate
                {
                    for (var i = 0; i < _ruleCache.Count; i++)
                    {
                        if (_ruleCache[i].SourceRuleContainer.SourceRule.ID == systemRuleContainer.SourceRule.ID)
                        {
                            // Only the first matching entry is replaced, in place, so it keeps its
                            // position and LastRuleLast is not called.
                            ParsedRule parsedRule = _ruleParser.GetParsedRule(systemRuleContainer);
                            _lock.Write(delegate
                            {
                                _ruleCache[i] = parsedRule;
                                // Roles are rebuilt because the replaced rule may carry different
                                // roles.
                                RefreshRoleCache();
                                _modifiedDate = DateTime.UtcNow;
                            });
                            ruleUpdated = true;
                            break;
                        }
                    }
                });
                // An unknown ID is logged as an error and nothing is added.
                if (!ruleUpdated)
                {
                    _log.Error("Failed to update ruleContainer with id = " + systemRuleContainer.SourceRule.ID);
                }
            }
        }

        public void DeleteRule(Guid ruleId)
        {
            if (_ruleCache == null)
            {
                _log.Error("Trying to delete ruleContainer with id = " + ruleId + " before the cache has been initialized");
                if (Debugger.IsAttached)
                {
                    Debugger.Break();
                }
            }
            else
            {
                bool ruleDeleted = false;
                _lock.Write(delegate
                {
                    var rolesToRefresh = false;
                    // ToList collects the matches first, because removing from _ruleCache while
                    // enumerating a lazy Where over it would throw.
                    foreach (ParsedRule item in _ruleCache.Where((ParsedRule p) => p.SourceRuleContainer.SourceRule.ID == ruleId).ToList())
                    {
                        if (_ruleCache.Remove(item))
                        {
                            // Each extra entry with the same ID is still removed, but logged as an
                            // error.
                            if (ruleDeleted)
                            {
                                _log.Error("Deleting multiple rules with same id " + ruleId);
                            }
                            else
                            {
                                ruleDeleted = true;
                            }
                            // Roles are rebuilt once after the loop, and only when some removed
                            // rule carried a role list.
                            if (item.UserRoles != null)
                            {
                                rolesToRefresh = true;
                            }
                            _modifiedDate = DateTime.UtcNow;
                        }
                    }
                    if (rolesToRefresh)
                    {
                        RefreshRoleCache();
                    }
                });
                // Deleting an ID that is not present counts as already done and is logged at info
                // level.
                if (!ruleDeleted)
                {
                    _log.Info("Rule with id = " + ruleId + " already deleted");
                }
            }
        }

        /// <summary>
        /// Moves the rule whose ID is configured as LastRuleInRuleCache to the end of the list.
        /// Callers hold the write lock and have a non-null _ruleCache. An empty Guid turns this
        /// off, and an ID not in the cache leaves the order unchanged.
        /// </summary>
        private void LastRuleLast()
        {
            Guid lastRuleId = _rulesEngineConfiguration.LastRuleInRuleCache;
            if (!(lastRuleId == default(Guid)))
            {
                var lastRuleContainer = _ruleCache.FirstOrDefault((ParsedRule ruleContainer) => ruleContainer.SourceRuleContainer.SourceRule.ID == lastRuleId);
                if (lastRuleContainer != null)
                {
                    _ruleCache.Remove(lastRuleContainer);
                    _ruleCache.Add(lastRuleContainer);
                }
            }
        }

        private void RefreshRoleCache()
        {
            // Rebuilds the role list from all cached rules and skips rules without roles; for
            // example, rules with roles {a, b} and {b, c} give the three roles a, b and c.
            _userRoleCache = _ruleCache
                             .Where((ParsedRule f) => f.UserRoles != null)
                             .SelectMany((ParsedRule f) => f.UserRoles)
                             .Distinct()
                             .ToList();
        }
    }
}
