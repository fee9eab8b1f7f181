/*
 * Gathers machine-wide performance counters, per-process counters and chosen Windows event log
 * entries, and writes each as a JSON record through the logger. Activate builds all three sources
 * from configuration settings and then registers callbacks with the event server. On those events,
 * QL_CPU_MEM_CHECK samples the platform counters, QL_PROCESS_CHECK samples the tracked processes,
 * QL_HEART_BEAT rediscovers processes and QL_CONFIG_SETTINGS_CHANGED rebuilds whatever part of the
 * configuration changed. The counter map and the event log map each have their own lock. The
 * process tracker uses one lock that it shares with all of its nested wrappers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.Eventing.Reader;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json;
using Garvovex.Logging.Common;
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Common.Utility;

namespace Garvovex.Logging.Server.Platform
{
    /// <summary>
    /// Owns the counters, event log subscriptions and process tracker that it creates. It releases
    /// them in Deactivate or when the configuration changes.
    /// </summary>
    internal class PlatformAgent : ActionableObject, IPlatformAgent
    {
        /// <summary>
        /// Replaced on each process setup and set to null on teardown. The handlers use ?. so that
        /// they do nothing while it is null.
        /// </summary>
        private ProcessPerformanceManager _processPerformanceManager;
        private readonly IConfigurationSettingsProvider _settings;
        private readonly IQLLogger _logger;
        private readonly IEventServer _eventServer;
        private readonly object _platformPerformanceCheckLock;
        private readonly object _eventCheckLock;
        /// <summary>
        /// Holds the setting text that was last applied. A case-insensitive comparison against this
        /// text decides whether a settings change rebuilds the counters.
        /// </summary>
        private string _configuredPlatformPerformanceCounters;
        /// <summary>
        /// Holds the event setting text that was last applied, and is compared in the same
        /// case-insensitive way.
        /// </summary>
        private string _configuredEvents;

        /// <summary>
        /// Maps a display key to its open counter. It is null before setup, when the setting is
        /// empty, and after teardown.
        /// </summary>
        private Dictionary<string, PerformanceCounter> _platformPerformanceCounters;
        /// <summary>
        /// Maps each subscribed EventLog to the event IDs it accepts. The EntryWritten handlers
        /// read it under _eventCheckLock.
        /// </summary>
        private Dictionary<EventLog, HashSet<long>> _platformEventLogs;

        public PlatformAgent(IConfigurationSettingsProvider settings, IQLLogger logger, IEventServer eventServer)
        {
            _settings = settings;
            _logger = logger;
            _eventServer = eventServer;
            _platformPerformanceCheckLock = new object();
            _eventCheckLock = new object();
        }

        /// <summary>
        /// Steps run in a fixed order and stop at the first failure, and the steps that already ran
        /// stay in place. The three Setup methods shown always return true, so only handler
        /// registration can make Activate fail.
        /// </summary>
        public override bool Activate()
        {
            if (!SetupPlatformPerformanceCounters())
            {
                return false;
            }

            if (!SetupProcessPerformanceCounters())
            {
                return false;
            }

            if (!SetupEventNotifications())
            {
                return false;
            }

            if (!RegisterEventHandlers())
            {
                return false;
            }

            // The base activation runs only once every resource and callback is in place.
            return base.Activate();
        }

        public override bool Deactivate()
        {
            // The callbacks are removed before the resources are torn down, so these handlers are
            // not left sampling counters that are being closed.
            _eventServer.UnregisterCallback(QL_EVENT.QL_CPU_MEM_CHECK, OnPlatformPerformanceCheck);
            _eventServer.UnregisterCallback(QL_EVENT.QL_HEART_BEAT, OnHeartBeatCheck);

            TeardownPlatformPerformanceCounters();
            TeardownProcessPerformanceCounters();
            TeardownEventNotifications();

            return base.Deactivate();
        }

        /// <summary>
        /// On each heartbeat the process tracker rediscovers running instances. This picks up
        /// processes that started after setup and prefixes that failed earlier.
        /// </summary>
        private void OnHeartBeatCheck(object src, QLEventArgs args)
        {
            _processPerformanceManager?.Refresh();
        }

        private void OnPlatformPerformanceCheck(object src, QLEventArgs args)
        {
            // This is null before setup, when the setting is empty, and after teardown. In those
            // cases no record is logged.
            if (_platformPerformanceCounters == null)
            {
                return;
            }

            var map = new Dictionary<string, string>(_platformPerformanceCounters.Count);
            lock (_platformPerformanceCheckLock)
            {
                foreach (var instance in _platformPerformanceCounters)
                {
                    try
                    {
                        // The value is formatted with the invariant culture, so decimals always
                        // use '.'. A counter that throws is skipped, so its key is simply missing
                        // from the record and the other counters are still logged.
                        map.Add(instance.Key, Convert.ToString(instance.Value.NextValue(), CultureInfo.InvariantCulture));
                    }
                    catch (Exception) { }
                }
            }

            // The record is logged even when every counter failed; in that case it serializes as
            // "{}".
            _logger.LogJson(QLLoggerLevel.info, JsonConvert.SerializeObject(map),
                "Garvovex.Logging.Service.Platform.Performance");
        }

        private void OnProcessPerformanceCheck(object src, QLEventArgs args)
        {
            // Each tracked process instance logs its own record.
            _processPerformanceManager?.Check();
        }

        /// <summary>
        /// Registration follows a fixed order and stops at the first failure, logging which event
        /// failed. Callbacks registered before that point stay registered.
        /// </summary>
        private bool RegisterEventHandlers()
        {
            if (!_eventServer.RegisterCallback(QL_EVENT.QL_CPU_MEM_CHECK, OnPlatformPerformanceCheck))
            {
                _logger.Log(QLLoggerLevel.warn, $"PlatformAgent::RegisterEventHandlers failed to register for {QL_EVENT.QL_CPU_MEM_CHECK}");
                return false;
            }

            if (!_eventServer.RegisterCallback(QL_EVENT.QL_PROCESS_CHECK, OnProcessPerformanceCheck))
            {
                _logger.Log(QLLoggerLevel.warn, $"PlatformAgent::RegisterEventHandlers failed to register for {QL_EVENT.QL_PROCESS_CHECK}");
                return false;
            }

            if (!_eventServer.RegisterCallback(QL_EVENT.QL_CONFIG_SETTINGS_CHANGED, OnConfigurationSettingsChanged))
            {
                _logger.Log(QLLoggerLevel.warn, $"PlatformAgent::RegisterEventHandlers failed to register for {QL_EVENT.QL_CONFIG_SETTINGS_CHANGED}");
                return false;
            }

            if (!_eventServer.RegisterCallback(QL_EVENT.QL_HEART_BEAT, OnHeartBeatCheck))
            {
                _logger.Log(QLLoggerLevel.warn, $"PlatformAgent::RegisterEventHandlers failed to register for {QL_EVENT.QL_HEART_BEAT}");
                return false;
            }

            return true;
        }

        private void OnConfigurationSettingsChanged(object src, QLEventArgs args)
        {
            // The value already applied is passed as the default, so a missing setting counts as
            // unchanged and does not trigger a rebuild.
            var newconfiguration = _settings.GetSetting("CentralizedLoggingPlatformPerformanceCounters",
                _configuredPlatformPerformanceCounters);
            if (string.Compare(_configuredPlatformPerformanceCounters, newconfiguration,
                    StringComparison.InvariantCultureIgnoreCase) != 0)
            {
                _logger.Log(QLLoggerLevel.debug,
                    "PlatformAgent::OnConfigurationSettingsChanged adjusting performance counters!");

                // Teardown must come first. Setup replaces the dictionary without closing the
                // counters already in it. Setup also reads the setting again itself.
                TeardownPlatformPerformanceCounters();
                SetupPlatformPerformanceCounters();
            }

            // The default here must match the one in SetupProcessPerformanceCounters. Otherwise a
            // missing setting would look like a change. Refresh returns early when the text is
            // unchanged.
            newconfiguration = _settings.GetSetting("CentralizedLoggingProcessPerformance",
                "engine|proxy|repository|scheduler");
            _processPerformanceManager?.Refresh(newconfiguration);

            // The default matches SetupEventNotifications, so a missing setting leaves the
            // subscriptions untouched.
            newconfiguration = _settings.GetSetting("CentralizedLoggingPlatformEvents",
                "System:1074,6013,36888,36874,2013,7031,4202|Application, Engine:300|Application, .NET Runtime:1026|Application, PostgreSQL:0");
            if (string.Compare(_configuredEvents, newconfiguration,
                    StringComparison.InvariantCultureIgnoreCase) != 0)
            {
                _logger.Log(QLLoggerLevel.debug,
                    "PlatformAgent::OnConfigurationSettingsChanged adjusting event notifications!");

                // The old EventLog objects are closed and the map is cleared before new
                // subscriptions are created, so handlers on the old logs stop matching.
                TeardownEventNotifications();
                SetupEventNotifications();
            }
        }

        /// <summary>
        /// The setting is a list of entries separated by '|', each written as
        /// "displayName;category;counter[;instance]". Take "DiskIdleTimePercent;PhysicalDisk;% Idle
        /// Time;_Total": it opens one counter keyed "DiskIdleTimePercent". Take
        /// "NetworkBytesPerSecond;Network Interface;Bytes Total/sec;*" when the category reports
        /// two instances: it opens two counters keyed "NetworkBytesPerSecond0" and
        /// "NetworkBytesPerSecond1". The method always returns true, because bad entries are only
        /// logged.
        /// </summary>
        private bool SetupPlatformPerformanceCounters()
        {
            _configuredPlatformPerformanceCounters =
                _settings.GetSetting("CentralizedLoggingPlatformPerformanceCounters",
                    "CPUUtilizationPercent;Processor;% Processor Time;_Total|CPUUserUtilizationPercent;Processor;% User Time;_Total|CPUInterruptPercent;Processor;% Interrupt Time;_Total|CPUQueueLength;System;Processor Queue Length|DiskFreeSpacePercent;LogicalDisk;% Free Space;_Total|DiskIdleTimePercent;PhysicalDisk;% Idle Time;_Total|DiskTimePerReadSeconds;PhysicalDisk;Avg. Disk sec/Read;_Total|DiskTimePerWriteSeconds;PhysicalDisk;Avg. Disk sec/Write;_Total|DiskIOQueueLength;PhysicalDisk;Avg. Disk Queue Length;_Total|MemoryCacheBytes;Memory;Cache Bytes|MemoryCommittedBytesInUsePercent;Memory;% Committed Bytes In Use|MemoryAvailableMBytes;Memory;Available MBytes|MemoryFreePageEntries;Memory;Free System Page Table Entries|MemoryPoolNonPagedBytes;Memory;Pool Nonpaged Bytes|MemoryPoolPagedBytes;Memory;Pool Paged Bytes|MemoryPagesPerSecond;Memory;Pages/sec|NetworkBytesPerSecond;Network Interface;Bytes Total/sec;*|NetworkOutputQueueLength;Network Interface;Output Queue Length;*|");

            // An empty setting turns platform counters off. The map stays null, so the check
            // handler returns without logging.
            if (string.IsNullOrEmpty(_configuredPlatformPerformanceCounters))
            {
                return true;
            }

            // performance counters can occasionally throw so we guard access to them with a lock

            lock (_platformPerformanceCheckLock)
            {

                // RemoveEmptyEntries drops the empty piece after the trailing '|' in the default,
                // and any doubled separators.
                var counterSpecifications = _configuredPlatformPerformanceCounters.Split(new [] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                _platformPerformanceCounters = new Dictionary<string, PerformanceCounter>(counterSpecifications.Length);

                foreach (var counterSpecification in counterSpecifications)
                {
                    var parts = counterSpecification.Split(';');
                    // Entries with fewer than three fields are logged and skipped. Fields after
                    // the fourth are ignored.
                    if (parts.Length < 3)
                    {
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupPlatformPerformanceCounters failed to parse counter specification: ({counterSpecification}). Check value for key: {"CentralizedLoggingPlatformPerformanceCounters"} in service configuration");
                        continue;
                    }

                    try
                    {
                        PerformanceCounter performanceCounter =
                            null; // use a local variable so we can log out of scope in catch

                        var displayName = parts[0].Trim();
                        var performanceObject = parts[1].Trim();
                        var performanceObjectCounter = parts[2].Trim();
                        // The instance field is optional. "CPUQueueLength;System;Processor Queue
                        // Length" has only three fields, so it takes the empty-instance path
                        // below.
                        var counterInstance = 3 < parts.Length ? parts[3].Trim() : string.Empty;

                        // An empty instance and "*" both mean "every instance the category
                        // reports". This differs from naming one instance such as "_Total".
                        if (string.IsNullOrEmpty(counterInstance) || 0 == string.Compare(counterInstance, "*", StringComparison.InvariantCultureIgnoreCase))
                        {
                            var performanceCategory = new PerformanceCounterCategory(performanceObject);
                            var instanceNames = performanceCategory.GetInstanceNames();

                            // A category with no instances is opened with an empty instance name
                            // and gives a single counter.
                            if (instanceNames.Length == 0)
                            {
                                // The counter is opened read-only. Rate counters need two samples,
                                // so the first NextValue result is discarded. The first value
                                // logged then covers the time since setup.
                                performanceCounter = new PerformanceCounter(performanceObject, performanceObjectCounter, string.Empty, true);
                                performanceCounter.NextValue(); // throw away the first value
                                // An empty display name falls back to the counter's own name. A
                                // key that is already present makes Add throw; the catch below
                                // logs that entry and moves on.
                                _platformPerformanceCounters.Add(string.IsNullOrEmpty(displayName) ? performanceCounter.CounterName : displayName, performanceCounter);
                            }
                            else
                            {
                                // Keys are the display name plus a zero-based index in the order
                                // GetInstanceNames returns, not the instance name. If one instance
                                // throws, the instances added before it stay in the map and the
                                // rest of this entry is skipped.
                                for (var j = 0; j < instanceNames.Length; j++)
                                {
                                    performanceCounter = new PerformanceCounter(performanceObject, performanceObjectCounter, instanceNames[j], true);
                                    performanceCounter.NextValue(); // throw away the first value
                                    _platformPerformanceCounters.Add(string.Format("{0}{1}", string.IsNullOrEmpty(displayName) ? performanceCounter.CounterName : displayName, j), performanceCounter);
                                }
                            }
                        }
                        else
                        {
                            // A named instance such as "_Total" opens exactly one counter under
                            // the display name.
                            performanceCounter = new PerformanceCounter(performanceObject, performanceObjectCounter, counterInstance, true);
                            performanceCounter.NextValue(); // throw away the first value
                            _platformPerformanceCounters.Add(string.IsNullOrEmpty(displayName) ? performanceCounter.CounterName : displayName, performanceCounter);
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure, such as an unknown category, counter or instance, is logged
                        // with the entry text. Processing continues with the next entry.
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupPlatformPerformanceCounters failed to add counter specification: ({counterSpecification})", ex);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The setting is a '|' separated list of process name prefixes. A new tracker is built on
        /// every call, and it replaces any earlier one without tearing that one down.
        /// </summary>
        private bool SetupProcessPerformanceCounters()
        {
            var performanceSpecification = _settings.GetSetting("CentralizedLoggingProcessPerformance",
                "engine|proxy|repository|scheduler");
            _processPerformanceManager = new ProcessPerformanceManager(performanceSpecification, _logger);
            return _processPerformanceManager.Setup();
        }

        private void TeardownProcessPerformanceCounters()
        {
            // After this the handlers see null and do nothing until a new tracker is set up.
            _processPerformanceManager?.Teardown();
            _processPerformanceManager = null;
        }

        /// <summary>
        /// Takes the same lock as the setup code. Every counter is closed and the map is set to
        /// null, so later checks return early.
        /// </summary>
        private void TeardownPlatformPerformanceCounters()
        {
            lock (_platformPerformanceCheckLock)
            {
                if (_platformPerformanceCounters != null)
                {
                    foreach (var kvp in _platformPerformanceCounters)
                    {
                        kvp.Value.Close();
                    }

                    _platformPerformanceCounters.Clear();
                }
                _platformPerformanceCounters = null;
            }
        }

        /// <summary>
        /// The setting is a list of entries separated by '|', each written as
        /// "LogName[,Source]:id,id,...". For example, "Application, Engine:300" subscribes to the
        /// Application log, accepts only source "Engine" and accepts ID 300. "System:1074,6013"
        /// accepts those IDs from any source. The method always returns true, because bad entries
        /// are only logged.
        /// </summary>
        private bool SetupEventNotifications()
        {
            _configuredEvents = _settings.GetSetting("CentralizedLoggingPlatformEvents",
                "System:1074,6013,36888,36874,2013,7031,4202|Application, Engine:300|Application, .NET Runtime:1026|Application, PostgreSQL:0");

            // An empty setting turns event notifications off, and the map stays null.
            if (string.IsNullOrEmpty(_configuredEvents))
            {
                return true;
            }

            // Event logs are occasionally modified externally - guard access with a lock

            lock (_eventCheckLock)
            {
                // Empty entries are not removed here. An empty entry splits into one part, so it
                // is logged as invalid below.
                var eventSpecifications = _configuredEvents.Split('|');
                _platformEventLogs = new Dictionary<EventLog, HashSet<long>>(eventSpecifications.Length);

                foreach (var eventSpecification in eventSpecifications)
                {
                    var parts = eventSpecification.Split(':');
                    // Each entry must contain exactly one ':'. For example, "System" alone or
                    // "A:1:2" is rejected.
                    if (2 != parts.Length)
                    {
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupEventNotifications invalid configuration line: ({eventSpecification}). Check value for key: {"CentralizedLoggingPlatformEvents"} in service configuration");
                        continue;
                    }

                    // A ',' or ';' separates the log name from an optional source. Three or more
                    // parts are rejected.
                    var configParts = parts[0].Split(',', ';');
                    if (configParts.Length > 2)
                    {
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupEventNotifications invalid configuration line: ({eventSpecification}). Check value for key: {"CentralizedLoggingPlatformEvents"} in service configuration");
                        continue;
                    }

                    var eventIDs = parts[1].Split(new [] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
                    // An entry with no IDs, such as "System:", is skipped without a warning.
                    if (0 == eventIDs.Length)
                    {
                        // event id list must have at least one entry
                        continue;
                    }

                    var eventIDLookup = new HashSet<long>();
                    foreach (var eventID in eventIDs)
                    {
                        long theEventID;
                        // Tokens that are not numbers are dropped without a message. For example,
                        // "System:abc,7031" keeps only 7031.
                        if (long.TryParse(eventID, out theEventID))
                        {
                            eventIDLookup.Add(theEventID);
                        }
                    }

                    // This is reached only when every token failed to parse, for example
                    // "System:abc". The entry is then logged and skipped.
                    if (!eventIDLookup.Any())
                    {
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupEventNotifications invalid configuration line: ({eventSpecification}). Check value for key: {"CentralizedLoggingPlatformEvents"} in service configuration");
                        eventIDLookup = null;
                        continue;
                    }

                    try
                    {
                        // An empty Source means that entries from any source in the log are
                        // accepted. Failures from the constructor or the property setters are
                        // caught below.
                        EventLog eventLog = new EventLog(configParts[0].Trim())
                        {
                            EnableRaisingEvents = true, Source = (2 == configParts.Length ? configParts[1].Trim() : string.Empty)
                        };
                        // The handler captures this EventLog object, so it looks up the ID set
                        // that belongs to its own entry in the map.
                        eventLog.EntryWritten += (s, a) =>
                        {
                            EventLogEntry logEntry = a.Entry;
                            // The source comparison ignores case, so "engine" matches a configured
                            // "Engine".
                            if (!string.IsNullOrEmpty(eventLog.Source) && string.Compare(eventLog.Source, logEntry.Source, StringComparison.InvariantCultureIgnoreCase) != 0)
                            {
                                // if an event source was specified, it must match
                                return;
                            }

                            // Entries are matched on the full InstanceId or on the plain event ID
                            // with the qualifier bits masked off. The handler reads the shared map
                            // under the lock.
                            bool matched;
                            lock (_eventCheckLock)
                            {
                                HashSet<long> ids;
                                // For example, an entry whose InstanceId is 0x40000000 + 7031 has
                                // the top two bits set. It fails the first test, but the mask
                                // reduces it to 7031, which matches a configured 7031. A null map
                                // after teardown never matches.
                                matched = _platformEventLogs != null && _platformEventLogs.TryGetValue(eventLog, out ids)
                                    && (ids.Contains(logEntry.InstanceId) || ids.Contains(logEntry.InstanceId & 0x3FFFFFFF));
                            }
                            if (matched)
                            {
                                // Logging runs outside the lock, so a slow logger does not hold up
                                // setup or teardown.
                                OnPlatformEventLog(logEntry);
                            }
                        };
                        // The ID set is stored after the handler is attached; a handler that runs
                        // in between waits on the lock until it is stored.
                        _platformEventLogs[eventLog] = eventIDLookup;
                    }
                    catch (Exception ex)
                    {
                        // The entry is logged and skipped, and the remaining entries are still
                        // processed.
                        _logger.Log(QLLoggerLevel.warn,
                            $"PlatformAgent::SetupEventNotifications failed to register for events using configuration line: {eventSpecification}, exception: {ex.Message}");
                    }
                }
            }
            return true;
        }

        private void TeardownEventNotifications()
        {
            // Event logs are occasionally modified externally - guard access with a lock

            lock (_eventCheckLock)
            {
                if (_platformEventLogs != null)
                {
                    foreach (var log in _platformEventLogs)
                    {
                        // The ID set is emptied and raising is switched off before each log is
                        // closed. A handler that is already running and waiting on the lock then
                        // finds the map null and matches nothing.
                        log.Value.Clear();
                        log.Key.EnableRaisingEvents = false;
                        log.Key.Close();
                    }

                    _platformEventLogs.Clear();
                }
                // The null map is what lets handlers that are still in flight return without
                // logging.
                _platformEventLogs = null;
            }
        }

        private void OnPlatformEventLog(EventLogEntry logEntry)
        {
            // Error entries map to error and Warning entries map to warn. All other types,
            // including Information and the audit types, map to info.
            var level = logEntry.EntryType == EventLogEntryType.Error ? QLLoggerLevel.error :
                logEntry.EntryType == EventLogEntryType.Warning ? QLLoggerLevel.warn : QLLoggerLevel.info;
            // The LogName field carries the entry's Source, not the name of the log it came from.
            _logger.LogJson(level, JsonConvert.SerializeObject(
                new
                {
                    Message = logEntry.Message, ID = logEntry.InstanceId, LogName = logEntry.Source, Hostname = logEntry.MachineName
                }),
                "Garvovex.Logging.Service.Platform.Event");
        }

        /// <summary>
        /// Tracks running processes whose "Process" category instance names start with the
        /// configured prefixes, and holds one ProcessWrapper per prefix. A single lock object is
        /// passed down to every wrapper and instance, so all of their work happens under one
        /// monitor. C# locks can be re-entered by the same thread, which lets these methods call
        /// each other while holding it.
        /// </summary>
        private class ProcessPerformanceManager
        {
            /// <summary>
            /// Mutable so that Refresh(string) can swap in a new list.
            /// </summary>
            private string _configuration;
            private readonly object _lock;
            /// <summary>
            /// Maps each trimmed, lower-cased prefix to its wrapper.
            /// </summary>
            private readonly Dictionary<string, ProcessWrapper> _processes;
            private readonly IQLLogger _logger;

            public ProcessPerformanceManager(string configuration, IQLLogger logger)
            {
                _configuration = configuration;
                _lock = new object();
                _logger = logger;
                _processes = new Dictionary<string, ProcessWrapper>();
            }

            /// <summary>
            /// Adds wrappers only for prefixes that are not tracked yet, and leaves existing ones
            /// untouched. A wrapper whose setup fails is torn down and not stored, so the next
            /// Refresh tries it again. The method always returns true.
            /// </summary>
            public bool Setup()
            {
                // synchronize access to the pid map

                lock (_lock)
                {
                    var processes = _configuration.Split(new [] { '|' }, StringSplitOptions.RemoveEmptyEntries);
                    if (0 == processes.Length)
                    {
                        return true;
                    }

                    foreach (var process in processes)
                    {
                        // Instance names are lower-cased before the StartsWith test. The key
                        // "engine" therefore matches instance names such as "Engine" and
                        // "engine#1", and also any longer name that begins with "engine".
                        var key = process.Trim().ToLowerInvariant();
                        if (!_processes.ContainsKey(key))
                        {
                            ProcessWrapper processWrapper = new ProcessWrapper(key, _logger, _lock);
                            if (processWrapper.Setup())
                            {
                                _processes[key] = processWrapper;
                            }
                            else
                            {
                                processWrapper.Teardown();
                            }
                        }
                    }
                }

                return true;
            }

            public bool Teardown()
            {
                lock (_lock)
                {
                    foreach (var kvp in _processes)
                    {
                        kvp.Value.Teardown();
                    }
                    _processes.Clear();
                    return true;
                }
            }

            /// <summary>
            /// Each wrapper first picks up new instances of its prefix. Setup then adds wrappers
            /// for prefixes that still have none. Both steps run under the one lock.
            /// </summary>
            public bool Refresh()
            {
                lock (_lock)
                {
                    foreach (var process in _processes)
                    {
                        process.Value.Refresh();
                    }
                    if (!Setup())
                    {
                        return false;
                    }
                    return true;
                }
            }

            public bool Refresh(string configuration)
            {
                // The comparison ignores case, so a change that only alters case does nothing.
                if (0 == string.Compare(_configuration, configuration, StringComparison.InvariantCultureIgnoreCase))
                {
                    return true;
                }

                _configuration = configuration;
                // synchronize access to the pid map
                lock (_lock)
                {
                    var stopTracking = new List<string>();
                    foreach (var process in _processes)
                    {
                        // This is a substring test on the whole lower-cased setting, not a match
                        // on whole entries. A "proxy" wrapper stays tracked under
                        // "engine|myproxy", because "proxy" appears inside that text.
                        if (!_configuration.ToLowerInvariant().Contains(process.Key))
                        {
                            stopTracking.Add(process.Key);
                            process.Value.Teardown();
                        }
                    }

                    // Removal happens after the loop, because a dictionary cannot be changed while
                    // it is being enumerated.
                    foreach (var key in stopTracking)
                    {
                        _processes.Remove(key);
                    }

                    // Refresh rediscovers instances for the remaining prefixes and adds wrappers
                    // for newly listed ones.
                    return Refresh();
                }
            }

            /// <summary>
            /// Each wrapper samples and logs all of its live instances. Instances that fail are
            /// dropped inside the wrapper.
            /// </summary>
            public bool Check()
            {
                lock (_lock)
                {
                    foreach (var process in _processes)
                    {
                        process.Value.Check();
                    }
                    return true;
                }
            }

            /// <summary>
            /// Maps process IDs to an InstanceWrapper for every running process whose instance name
            /// starts with one prefix. It uses the manager's lock, so the Exited callbacks are
            /// serialized with checks and refreshes.
            /// </summary>
            private class ProcessWrapper
            {
                private readonly string _name;
                private readonly Dictionary<int, InstanceWrapper> _instances;
                private readonly IQLLogger _logger;
                private readonly object _lock;

                public ProcessWrapper(string name, IQLLogger logger, object accessLock)
                {
                    _name = name;
                    _logger = logger;
                    _lock = accessLock;
                    _instances = new Dictionary<int, InstanceWrapper>();
                }

                /// <summary>
                /// Returns true when nothing matches or every match was handled. It returns false
                /// only when listing the category or reading a PID throws. Instances stored before
                /// such a throw stay tracked.
                /// </summary>
                public bool Setup()
                {
                    lock (_lock)
                    {
                        try
                        {
                            var category = new PerformanceCounterCategory("Process");
                            var namedInstances =
                                category.GetInstanceNames()
                                    .Where(i => i.ToLowerInvariant().StartsWith(_name)).ToArray();
                            if (0 == namedInstances.Length)
                            {
                                return true;
                            }

                            foreach (var instance in namedInstances)
                            {
                                // The counter is read once for the PID and disposed at the end of
                                // the block. Only the InstanceWrapper keeps counters open.
                                using (PerformanceCounter processCounter = new PerformanceCounter("Process", "ID Process", instance, true))
                                {
                                    // Tracked instances are recognized by PID, so a refresh does
                                    // not add a process twice, even if its instance name has
                                    // changed.
                                    if (!_instances.ContainsKey((int)processCounter.RawValue))
                                    {
                                        Process targetProcessInstance;
                                        try
                                        {
                                            // retrieve the process for the pid - race condition, the process may have exited
                                            targetProcessInstance = Process.GetProcessById((int)processCounter.RawValue);
                                        }
                                        catch (ArgumentException)
                                        {
                                            // we're here when an in-use process instance is gone - happens with multiple proxy instances occasionally
                                            continue;
                                        }

                                        InstanceWrapper iw = new InstanceWrapper(targetProcessInstance, instance, _logger, _lock);
                                        // A failed wrapper is torn down and not stored. The same
                                        // PID is tried again on the next refresh.
                                        if (iw.Setup())
                                        {
                                            _instances[targetProcessInstance.Id] = iw;
                                            targetProcessInstance.EnableRaisingEvents = true;
                                            // The Exited callback runs outside this lock and takes
                                            // it itself in OnInstanceExit.
                                            targetProcessInstance.Exited += (s, a) =>
                                            {
                                                OnInstanceExit(targetProcessInstance.Id);
                                            };
                                        }
                                        else
                                        {
                                            iw.Teardown();
                                        }
                                    }
                                }
                            }
                            return true;
                        }
                        catch (Exception ex)
                        {
                            // The failure is logged and false is returned. The manager then tears
                            // this wrapper down and does not keep it.
                            _logger.Log(QLLoggerLevel.warn, $"ProcessWrapper::Setup failed for process: ({_name})", ex);
                        }
                        return false;
                    }
                }

                public bool Teardown()
                {
                    lock (_lock)
                    {
                        foreach (var kvp in _instances)
                        {
                            kvp.Value.Teardown();
                        }
                        _instances.Clear();
                        return true;
                    }
                }

                /// <summary>
                /// Rediscovery reuses Setup, which only adds PIDs that are not tracked yet. It
                /// never removes any.
                /// </summary>
                public bool Refresh()
                {
                    return Setup();
                }

                public bool Check()
                {
                    lock (_lock)
                    {
                        var instancesToRemove = new List<int>();
                        foreach (var kvp in _instances)
                        {
                            // A failed check is taken as process exit or a lost instance name; the
                            // instance is torn down and an exit record is logged.
                            if (!kvp.Value.Check())
                            {
                                kvp.Value.Teardown();
                                instancesToRemove.Add(kvp.Key);
                            }
                        }

                        // One "process exited" record is logged for each PID that was dropped.
                        // Removal waits until after the loop for the same enumeration reason as
                        // the manager.
                        foreach (var key in instancesToRemove)
                        {
                            _instances.Remove(key);
                            _logger.LogJson(QLLoggerLevel.info, JsonConvert.SerializeObject(
                                new Dictionary<string, string>
                                {
                                    { "Message", "process exited" },
                                    { "Process", _name }, { "PID", Convert.ToString(key, CultureInfo.InvariantCulture) }
                                }),
                                "Garvovex.Logging.Service.Process.Performance");
                        }

                        return true;
                    }
                }

                /// <summary>
                /// Check and this handler both remove entries under the same lock and only while
                /// the PID is present. So only one of them logs the exit record for a stored
                /// instance.
                /// </summary>
                private void OnInstanceExit(int pid)
                {
                    lock (_lock)
                    {
                        if (_instances.ContainsKey(pid))
                        {
                            _instances[pid].Teardown();
                            _instances.Remove(pid);
                            _logger.LogJson(QLLoggerLevel.info, JsonConvert.SerializeObject(
                                new Dictionary<string, string>
                                {
                                    { "Message", "process exited" }, { "Process", _name }, { "PID", Convert.ToString(pid, CultureInfo.InvariantCulture) }
                                }),
                                "Garvovex.Logging.Service.Process.Performance");
                        }
                    }
                }

                /// <summary>
                /// Holds one process and every counter of its "Process" category instance. The
                /// instance name is used to read the counters, and the Process object supplies the
                /// identity details.
                /// </summary>
                private class InstanceWrapper
                {
                    private readonly Process _processInstance;
                    private readonly string _instanceName;
                    private readonly List<PerformanceCounter> _performanceCounters;
                    private readonly IQLLogger _logger;
                    private readonly object _lock;

                    public InstanceWrapper(Process instance, string name, IQLLogger logger, object accessLock)
                    {
                        _processInstance = instance;
                        _instanceName = name;
                        _logger = logger;
                        _lock = accessLock;
                        _performanceCounters = new List<PerformanceCounter>();

                    }

                    /// <summary>
                    /// Every counter the category has for this instance name is opened read-only
                    /// and sampled once, for the same two-sample reason as the platform counters.
                    /// On an exception, the counters already added stay in the list until the
                    /// caller's Teardown closes them.
                    /// </summary>
                    public bool Setup()
                    {
                        lock (_lock)
                        {
                            try
                            {
                                var category = new PerformanceCounterCategory("Process");
                                var counters = category.GetCounters(_instanceName);
                                foreach (var counter in counters)
                                {
                                    counter.ReadOnly = true;
                                    counter.NextValue(); // throw away first value
                                    _performanceCounters.Add(counter);
                                }
                                return true;
                            }
                            catch (Exception ex)
                            {
                                _logger.Log(QLLoggerLevel.debug,
                                    "InstanceWrapper::Setup unexpected exception caught", ex);
                            }
                        }
                        return false;
                    }

                    /// <summary>
                    /// Switches off Exited notifications so that a torn-down instance stops calling
                    /// back, then closes its counters.
                    /// </summary>
                    public bool Teardown()
                    {
                        lock (_lock)
                        {
                            _processInstance.EnableRaisingEvents = false;
                            foreach (PerformanceCounter pc in _performanceCounters)
                            {
                                pc.Close();
                            }
                            _performanceCounters.Clear();
                        }
                        return true;
                    }

                    public bool Check()
                    {
                        lock (_lock)
                        {
                            try
                            {
                                // The instance name can move to another process when a lower
                                // numbered one exits; the instance is then rediscovered.
                                var idCounter = _performanceCounters.FirstOrDefault(pc => pc.CounterName == "ID Process");
                                // If there is no "ID Process" counter, the identity check is
                                // skipped and sampling goes ahead.
                                if (idCounter != null && (int)idCounter.RawValue != _processInstance.Id)
                                {
                                    return false;
                                }

                                // The capacity leaves room for the four fixed fields ahead of one
                                // entry per counter.
                                Dictionary<string, string> counters = new Dictionary<string, string>(_performanceCounters.Count + 4)
                                {
                                    {"ProcessName", _processInstance.ProcessName},
                                    {"PID", Convert.ToString(_processInstance.Id, CultureInfo.InvariantCulture)},
                                    {"CommandLine", _processInstance.StartInfo.Arguments},
                                    {"StartTime", Convert.ToString(_processInstance.StartTime, CultureInfo.InvariantCulture)}
                                };

                                foreach (PerformanceCounter pc in _performanceCounters)
                                {
                                    // The indexer is used instead of Add, so a counter name that
                                    // repeats a key overwrites it rather than throwing.
                                    counters[pc.CounterName] = Convert.ToString(pc.NextValue(), CultureInfo.InvariantCulture);
                                }

                                _logger.LogJson(QLLoggerLevel.info, JsonConvert.SerializeObject(counters),
                                    "Garvovex.Logging.Service.Process.Performance");

                                return true;
                            }
                            catch (Exception)
                            {
                                // process may be already exited
                            }
                        }
                        // Any exception, such as reading a process that has exited, gives false.
                        // ProcessWrapper.Check treats that as an exit and drops the instance.
                        return false;
                    }
                }
            }
        }
    }
}
