/*
 * Holds an in-memory list of custom property definitions that readers and writers share through
 * one ReaderWriterLockSlim. Initialize loads the list, while AddValue, UpdateValue and DeleteValue
 * change single entries by ID. Each successful change stamps ModifiedDate with the current UTC
 * time, so callers can tell that the list has changed. Until Initialize or AddValue runs, the list
 * is null: Cache yields an empty sequence, and UpdateValue and DeleteValue log an error and
 * return.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Garvovex.RulesEngine.Interfaces;
using Garvovex.RulesEngine.Interfaces.Logging;
using Garvovex.RulesEngine.Util;

namespace Garvovex.RulesEngine.Cache
{
    public class CustomPropertyDefinitionCache : ICustomPropertyDefinitionCache, IDisposable
    {
        /// <summary>
        /// Resolves to this class when the static field is initialised, and is passed to the log
        /// manager to obtain a logger.
        /// </summary>
        private static readonly Type _declaringType = MethodBase.GetCurrentMethod().DeclaringType;
        private readonly ReaderWriterLockSlim _lock;
        private readonly IRulesEngineSystemLogger _log;
        private List<IRulesEngineCustomPropertyDefinition> _customPropertyDefinitionCache;
        private bool _disposed;
        /// <summary>
        /// Holds the default DateTime value until the first successful change.
        /// </summary>
        private DateTime _modifiedDate;

        public CustomPropertyDefinitionCache(IRulesEngineLogManager logManager)
        {
            _log = logManager.GetSystemLogger(_declaringType);
            _lock = new ReaderWriterLockSlim();

            _customPropertyDefinitionCache = null;
        }

        public IEnumerable<IRulesEngineCustomPropertyDefinition> Cache
        {
            get
            {
                return _lock.Read(() =>
                {
                    // ToArray hands callers a separate snapshot, so they can enumerate it after
                    // the lock is released while writers keep changing the list.
                    var cache = _customPropertyDefinitionCache?.ToArray();
                    return cache ?? Enumerable.Empty<IRulesEngineCustomPropertyDefinition>();
                });
            }
        }

        public void Initialize(IList<IRulesEngineCustomPropertyDefinition> customPropertyDefinitions)
        {
            _lock.Write(() =>
            {
                _log.Info("Initializing custom property definitions cache..");
                // ToList copies the incoming list, so later changes to the caller's list do not
                // reach the cache.
                _customPropertyDefinitionCache = customPropertyDefinitions.ToList();
                _modifiedDate = DateTime.UtcNow;
            });
        }

        public DateTime ModifiedDate =>
            _lock.Read(() => _modifiedDate);

        public void AddValue(IRulesEngineCustomPropertyDefinition valueToAdd)
        {
            _lock.Write(() =>
            {
                // Adding before Initialize creates an empty list so the value is not lost, logs
                // this at debug level, and stops in a debugger if one is attached.
                if (_customPropertyDefinitionCache == null)
                {
                    _customPropertyDefinitionCache = new List<IRulesEngineCustomPropertyDefinition>();
                    _log.Debug("Adding custom property definitions before the cache has been initialized");

                    if (System.Diagnostics.Debugger.IsAttached)
                        System.Diagnostics.Debugger.Break();
                }

                // Let's make sure that there is no custom property definition in the cache with the same id as the one being added
                var propertyWithSameId = _customPropertyDefinitionCache.Find(p => p.ID == valueToAdd.ID);
                // AddValue acts as insert-or-replace: the first entry with the same ID is removed
                // and the new one is appended, so a replaced definition moves to the end of the
                // list. The warning fires only when the two ModifiedDate values differ, so
                // re-adding a copy with the same date is silent.
                if (propertyWithSameId != null)
                {
                    if (propertyWithSameId.ModifiedDate != valueToAdd.ModifiedDate)
                    {
                        _log.Warn("Removing already existing custom property definition with same id " +
                                  propertyWithSameId.ID + " as the one being added");
                    }
                    _customPropertyDefinitionCache.Remove(propertyWithSameId);
                }

                _customPropertyDefinitionCache.Add(valueToAdd);
                _modifiedDate = DateTime.UtcNow;
            });
        }

        public void UpdateValue(IRulesEngineCustomPropertyDefinition valueToUpdate)
        {
            if (_customPropertyDefinitionCache == null)
            {
                _log.Error("Trying to update a custom property definition before the cache has been initialized");

                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
                return;
            }

            bool valueUpdated = false;
            // The scan runs inside the UpgradeableRead helper, and the Write helper is entered
            // only for the matching index. Only the first entry with the ID is replaced. When no
            // entry matches, nothing is inserted and an error is logged.
            _lock.UpgradeableRead(() =>
            {
                for (int i = 0; i < _customPropertyDefinitionCache.Count; i++)
                {
                    if (_customPropertyDefinitionCache[i].ID == valueToUpdate.ID)
                    {
                        _lock.Write(() =>
                        {
                            _customPropertyDefinitionCache[i] = valueToUpdate;
                            _modifiedDate = DateTime.UtcNow;
                        });
                        valueUpdated = true;
                        break;
                    }
                }
            });

            if (!valueUpdated)
            {
                _log.Error("Failed to update custom property definition with id = " + valueToUpdate.ID);
            }
        }

        public void DeleteValue(Guid valueId)
        {
            if (_customPropertyDefinitionCache == null)
            {
                _log.Error("Trying to delete custom property definition with id = " + valueId + " before the cache has been initialized");

                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();

                return;
            }

            bool valueDeleted = false;
            _lock.Write(() =>
            {
                // ToList snapshots the matching entries first, because removing from the list
                // while Where is still enumerating it would throw InvalidOperationException. Every
                // entry with the ID is removed, and each removal after the first logs an error
                // about the duplicate.
                foreach (var rule in _customPropertyDefinitionCache.Where(p => p.ID == valueId).ToList())
                {
                    if (_customPropertyDefinitionCache.Remove(rule))
                    {
                        if (valueDeleted)
                        {
                            _log.Error("Deleting multiple custom property definition with same id " + valueId);
                        }
                        else
                        {
                            valueDeleted = true;

                        }

                        _modifiedDate = DateTime.UtcNow;
                    }
                }
            });

            // A missing ID is logged only at info level, so deleting the same ID twice raises no
            // error.
            if (!valueDeleted)
            {
                _log.Info("Custom property definition with id = " + valueId + " already deleted");
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // A second Dispose call, or a call with disposing false, does nothing, so the lock is
            // disposed at most once.
            if (_disposed || !disposing)
            {
                return;
            }

            _disposed = true;

            _lock.Dispose();
        }
    }
}
