/*
 * Buffers log4net events and writes each flushed batch to an ILogDatabase as converted entries in
 * one insert call. ActivateOptions must run before any flush, because it installs the nested
 * time-based evaluator and allocates the retry cache, which is null until then. A failed send
 * keeps the new events in that bounded cache, and the next send puts them ahead of its own events.
 * A successful send clears the cache and restarts the flush timer. Failures are reported through
 * the local IQLLogger and are not rethrown.
 */
using log4net.Appender;
using log4net.Core;
using Garvovex.Logging.Common.Logging;
using Garvovex.Logging.Database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Garvovex.Logging.Server.Log4Net.Appender
{
    internal class DBBufferingAppender : BufferingAppenderSkeleton
    {
        private int _bufferFlushTimeout;
        /// <summary>
        /// Holds events from failed sends until they are retried. Its capacity is fixed in
        /// ActivateOptions, and the catch block never adds past it, so the list never grows.
        /// </summary>
        private List<LoggingEvent> _cachedEvents;

        private readonly ILogDatabase _db;
        private readonly IQLLogger _localLogger;

        /// <summary>
        /// Cache buffer no bigger than 1024 entries
        /// 
        /// NOTE: Not configurable
        /// </summary>
        private const int MAX_CACHE_BUFFER_SIZE = 1024;

        public DBBufferingAppender(ILogDatabase db, IQLLogger logger)
        {
            _cachedEvents = null;
            _db = db;
            _localLogger = logger;
        }

        /// <summary>
        /// Seconds of quiet before the evaluator fires. ActivateOptions copies the value into the
        /// evaluator, so set it first; later changes take effect only on the next activation.
        /// </summary>
        public int BufferFlushTimeout {
            get { return _bufferFlushTimeout; }
            set { _bufferFlushTimeout = value; }
        }

        public override void ActivateOptions()
        {
            // With BufferSize 100 the retry cache holds 300 events, and with 512 it holds 1024.
            // With 0 it holds none, so every failed event is dropped.
            base.ActivateOptions();
            
            // Add/override custom evaluator/event filtering
            Evaluator = new QSPeriodicFlush(_bufferFlushTimeout);

            // Cap cached log entries to 3X the buffer size or the 1024, whichever is less
            _cachedEvents = new List<LoggingEvent>(
                MAX_CACHE_BUFFER_SIZE <= (BufferSize * 3) ? MAX_CACHE_BUFFER_SIZE : BufferSize * 3);
        }

        protected override void SendBuffer(LoggingEvent[] events)
        {
            try
            {
                LoggingEvent[] eventsToSend = null;

                // Process cached events first
                if (_cachedEvents.Count != 0)
                {
                    // Merge all pending events
                    eventsToSend = new LoggingEvent[_cachedEvents.Count + events.Length];
                    // Cached events go first, so the older, previously failed entries reach the
                    // database ahead of the new batch.
                    _cachedEvents.CopyTo(eventsToSend, 0);
                    events.CopyTo(eventsToSend, _cachedEvents.Count);
                }
                else
                {
                    eventsToSend = events;
                }

                // Convert from Log4Net to GarvovexLogging log entry format
                var convertedLogEntries = new IQLDBLogEntry[eventsToSend.Length];
                var i = 0;
                foreach (var entry in eventsToSend)
                {
                    // Each event gets its own envelope. A null envelope throws, which sends the
                    // whole batch down the failure path below.
                    var dbLogEntry = _db.LogEntryFactory();
                    if (dbLogEntry == null)
                    {
                        throw new ApplicationException("Unable to retrieve a log entry envelope from the database!");
                    }

                    // Base timestamp on local machine time since 
                    // users expect local timestamps on produced logs
                    dbLogEntry.TimeStamp = entry.TimeStamp;
                    dbLogEntry.Level = entry.Level.DisplayName;
                    dbLogEntry.ThreadName = entry.ThreadName;
                    dbLogEntry.LoggerName = entry.LoggerName;
                    // Host comes from the process_host property, falling back to log4net:HostName,
                    // else null. Process name and id come from the keys that LogServiceRenderer
                    // sets.
                    dbLogEntry.ProcessHost = entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_HOST) == null ? (entry.LookupProperty("log4net:HostName") == null ? null : entry.LookupProperty("log4net:HostName").ToString()) : entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_HOST).ToString();
                    dbLogEntry.ProcessName = entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_NAME) == null ? null : entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_NAME).ToString();
                    dbLogEntry.ProcessId = entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_ID) == null ? null : entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PROCESS_ID).ToString();
                    // Payload prefers a "payload" property and otherwise uses the JSON that
                    // LogServiceRenderer stores under added_cols.
                    dbLogEntry.Payload = entry.LookupProperty("payload") == null ? (entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PAYLOAD) == null ? null : entry.LookupProperty(ObjectRenderer.LogServiceRenderer.PAYLOAD).ToString()) : entry.LookupProperty("payload").ToString();
                    convertedLogEntries[i++] = dbLogEntry;
                }

                // Write all entries into the database
                var resultCode = _db.InsertLogEntries(convertedLogEntries);
                // Any non-success result is turned into an exception, so the timer reset and cache
                // clear below happen only after a successful insert.
                if (LogOperationResult.Success != resultCode)
                {
                    throw new ApplicationException(string.Format("{0}: {1}", resultCode.ResultCode, resultCode.Message));
                }

                // Restart the periodic flush timer
                (Evaluator as QSPeriodicFlush)?.Reset();

                // Check result for cached events
                if (_cachedEvents.Count != 0)
                {
                    _localLogger.Log(QLLoggerLevel.DEBUG, string.Format("{0} Cached log entries successfully processed!", _cachedEvents.Count));
                    _cachedEvents.Clear();
                }
            }
            catch (Exception ex)
            {
                var errorMessageBuilder = new StringBuilder("DBBufferingAppender::SendBuffer failed!");

                //  Cache the entries for later consumption, if possible
                var cacheMaxUnusedSize = _cachedEvents.Capacity - _cachedEvents.Count;
                // Only the new events are cached; earlier cached ones are still in the list
                // because Clear was never reached. Example: capacity 300, 250 cached and 80 new
                // leaves 50 free slots, so the first 50 are kept and the message reports 30
                // discarded.
                if (events.Length <= cacheMaxUnusedSize)
                {
                    errorMessageBuilder.AppendFormat(" Caching {0} log entries", events.Length);
                    _cachedEvents.AddRange(events);
                }
                else
                {
                    errorMessageBuilder.AppendFormat(" Discarding {0} log entries", events.Length - cacheMaxUnusedSize);
                    if (cacheMaxUnusedSize != 0)
                    {
                        _cachedEvents.AddRange(events.Take(cacheMaxUnusedSize));
                    }
                }

                // Log the exception to the log4Net local system
                while (ex != null)
                {
                    errorMessageBuilder.AppendFormat(" Exception: {0}", ex.Message);
                    ex = ex.InnerException;
                }

                _localLogger.Log(QLLoggerLevel.ERROR, errorMessageBuilder.ToString());
            }
        }

        /// <summary>
        /// Reports a trigger once more than the configured seconds have passed since construction
        /// or the last Reset. It runs no timer, so it checks the clock only when log4net asks it
        /// about an event.
        /// </summary>
        private class QSPeriodicFlush : ITriggeringEventEvaluator
        {
            private DateTime _referenceTimestamp;
            private readonly int _timeoutSeconds;

            public QSPeriodicFlush(int timeout)
            {
                _referenceTimestamp = DateTime.Now;
                _timeoutSeconds = timeout;
            }

            public bool IsTriggeringEvent(LoggingEvent loggingEvent)
            {
                // The comparison is strictly greater. With a 30-second timeout, 30.0 seconds
                // elapsed returns false and 30.5 returns true; a timeout of 0 fires as soon as any
                // time has elapsed.
                return (_timeoutSeconds < DateTime.Now.Subtract(_referenceTimestamp).TotalSeconds);
            }

            public void Reset()
            {
                _referenceTimestamp = DateTime.Now;
            }
        }
    }
}
