/*
 * Default engine settings. The LastRuleInRuleCache ID is read and written under a
 * ReaderWriterLockSlim. The two pattern flags and the case-sensitivity flag are plain properties
 * that start false. Dispose releases the lock.
 */
using System;
using System.Threading;
using Garvovex.RulesEngine.Interfaces;

namespace Garvovex.RulesEngine.DefaultImplementations
{
    public class DefaultRulesEngineConfiguration : IRulesEngineConfiguration, IDisposable
    {
        public DefaultRulesEngineConfiguration()
        {
            _lastRuleInRuleCache = new Guid();
        }

        private readonly ReaderWriterLockSlim _settingsLock = new ReaderWriterLockSlim();
        private Guid _lastRuleInRuleCache;
        private bool _disposed;

        public Guid LastRuleInRuleCache 
        { 
            get
            {
                // Each try/finally pairs an Enter with its Exit on every path out of the accessor.
                _settingsLock.EnterReadLock();
                try
                {
                    return _lastRuleInRuleCache;
                }
                finally
                {
                    _settingsLock.ExitReadLock();
                }
            }
            set
            {
                _settingsLock.EnterWriteLock();
                try
                {
                    _lastRuleInRuleCache = value;
                }
                finally
                {
                    _settingsLock.ExitWriteLock();
                }
            } 
        }

        public bool SupportNonConstantMatchesPatterns { get; set; }
        public bool SupportNonConstantLikePatterns { get; set; }
        public bool IsMatchesCaseSensitive { get; set; }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        private void Dispose(bool disposing)
        {
            // Only the first Dispose call disposes the lock. After that, LastRuleInRuleCache
            // throws ObjectDisposedException when it tries to take the lock.
            if (_disposed || !disposing)
            {
                return;
            }

            _disposed = true;

            _settingsLock.Dispose();
        }
    }
}
