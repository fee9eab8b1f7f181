/*
 * Raises periodic signals for the logging system from System.Timers timers: a fixed one-minute
 * heartbeat, database size, archive, purge and stats checks, and platform and process performance
 * checks. Activate builds each timer from a period read from settings and registers a matching
 * QL_EVENT with the event server, passing a subscription routine that adds, removes or lists
 * handlers on a private event; every tick raises that event. A configuration-changed callback
 * re-reads the periods and retunes live timers, and Deactivate undoes everything in reverse order.
 * Size, archive and purge ticks share one lock, so their handlers never run at the same time.
 */
using Garvovex.Logging.Common.Configuration;
using Garvovex.Logging.Common.Logging;
using System;
using System.Timers;

namespace Garvovex.Logging.Common.Utility
{
    class CheckTimerProvider : ActionableObject, ICheckTimerProvider
    {
        /// <summary>
        /// Each of these locks serializes runs of one timer's handler; the size, archive and purge
        /// handlers share _dbMaintenanceCheckLock instead.
        /// </summary>
        private readonly object _heartBeatCheckLock;
        private readonly object _dbStatsCheckLock;
        private readonly object _platformPerformanceCheckLock;
        private readonly object _processPerformanceCheckLock;
        private readonly IEventServer _eventServer;
        private readonly IConfigurationSettingsProvider _settings;
        private readonly IQLLogger _logger;

        /// <summary>
        /// Only stores dependencies and creates the locks; the timers themselves are created by
        /// Activate, which must run before Deactivate or any configuration change reaches this
        /// object.
        /// </summary>
        public CheckTimerProvider(IConfigurationSettingsProvider settings, IEventServer eventServer, IQLLogger logger)
        {
            _eventServer = eventServer;
            _settings = settings;
            _logger = logger;

            _dbMaintenanceCheckLock = new object();
            _platformPerformanceCheckLock = new object();
            _processPerformanceCheckLock = new object();
            _heartBeatCheckLock = new object();
            _dbStatsCheckLock = new object();
        }

        public override bool Activate()
        {
           // Registration succeeds only if something has already registered
           // QL_CONFIGURATION_SETTINGS_CHANGED with the event server; on failure a warning is
           // logged and setup continues, but the timers then keep the periods read here until the
           // next Activate.
           if (!_eventServer.RegisterCallback(QL_EVENT.QL_CONFIGURATION_SETTINGS_CHANGED, OnConfigurationSettingsChanged)) {
                _logger.Log(QLLoggerLevel.WARN, String.Format("CheckTimerProvider::Activate failed to register for {0}", QL_EVENT.QL_CONFIGURATION_SETTINGS_CHANGED));
           }

            // Each Setup call reads its period, creates the timer (started unless the period means
            // off) and registers its event id. With the EventServer shown here, registering an id
            // again moves the subscribers of the previous routine to the new one.
            SetupHeartBeatCheckTimerNotification();
            SetupSizeCheckTimerNotification();
            SetupArchiveCheckTimerNotification();
            SetupPurgeCheckTimerNotification();
            SetupDBStatsCheckTimerNotification();
            SetupPlatformPerformanceCheckTimerNotification();
            SetupProcessPerformanceCheckTimerNotification();
            // Called last so IsActive turns true only once every timer exists.
            return base.Activate();
        }

        public override bool Deactivate()
        {
            // The callback goes first so a configuration change arriving mid-teardown does not
            // retune timers that are being closed; the timers then go in the reverse of setup
            // order.
            _eventServer.UnregisterCallback(QL_EVENT.QL_CONFIGURATION_SETTINGS_CHANGED, OnConfigurationSettingsChanged);
            TeardownProcessPerformanceCheckTimerNotification();
            TeardownPlatformPerformanceCheckTimerNotification();
            TeardownDBStatsCheckTimerNotification();
            TeardownPurgeCheckTimerNotification();
            TeardownArchiveCheckTimerNotification();
            TeardownSizeCheckTimerNotification();
            TeardownHeartBeatCheckTimerNotification();
            return base.Deactivate();
        }

        /// <summary>
        /// Re-reads every configurable period and pushes it to the matching timer; the heartbeat
        /// period is a constant and is left alone.
        /// </summary>
        private void OnConfigurationSettingsChanged(object src, QLEventArgs args)
        {
            // Touches a timer only when its period changed, because assigning Interval restarts a
            // running timer's countdown. int.MaxValue is the off value returned by the period
            // getters: a size-check setting of 0 gives p = 2147483647, so the size timer gets that
            // Interval and is disabled; changing the setting back to 900000 sets the new Interval
            // and enables it again.
            Action<double, Timer, string> f = (p, t, n) => {
                if (0 < Math.Abs (p - t.Interval)) {
                    _logger.Log(QLLoggerLevel.DEBUG, $"CheckTimerProvider::OnConfigurationSettingsChanged adjusting {n} timer!");
                    t.Interval = p;
                    t.Enabled = (int.MaxValue > p);
                }};

            f (GetSizeCheckTimerPeriod (), _dbSizeCheckPeriodicTimer, "size check");
            f (GetArchiveCheckTimerPeriod (), _dbArchiveCheckPeriodicTimer, "archive check");
            f (GetPurgeCheckTimerPeriod (), _dbPurgeCheckPeriodicTimer, "purge check");
            f (GetDBStatsCheckTimerPeriod (), _dbStatsCheckPeriodicTimer, "stats check");
            f (GetPlatformPerformanceCheckTimerPeriod (), _platformPerformanceCheckPeriodicTimer, "platform performance check");
            f (GetProcessPerformanceCheckTimerPeriod (), _processPerformanceCheckPeriodicTimer, "process performance check");
        }
        
        #region 1MinuteHeartBeat Check
        /// <summary>
        /// Private, so subscribers reach it only through the routine registered with the event
        /// server under QL_1_MINUTE_HEART_BEAT.
        /// </summary>
        private event EventHandler<QLEventArgs> HeartBeatCheckTriggered;

        /// <summary>
        /// Disabling the timer and holding the lock keep handler runs from overlapping, and
        /// re-enabling in finally restarts the countdown from when handling ends. Exceptions are
        /// swallowed so the timer always restarts, but a subscriber that throws stops the remaining
        /// subscribers in the invocation list for that tick.
        /// </summary>
        private void OnHeartBeatCheckTrigger(object src, ElapsedEventArgs args)
        {
            lock (_heartBeatCheckLock)
            {
                _heartBeatCheckPeriodicTimer.Enabled = false;
                try
                {
                    HeartBeatCheckTriggered?.Invoke(this, new QLEventArgs());
                }
                catch (Exception)
                {
                    /* Ignore error in event handling */
                }
                finally {
                    _heartBeatCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Fixed at 60000 ms and not read from settings, which is why
        /// OnConfigurationSettingsChanged skips this timer.
        /// </summary>
        private double GetHeartBeatCheckTimerPeriod()
        {
            return HEART_BEAT_CHECK_INTERVAL;
        }

        /// <summary>
        /// Null until SetupHeartBeatCheckTimerNotification runs during Activate.
        /// </summary>
        private Timer _heartBeatCheckPeriodicTimer;
        private const double HEART_BEAT_CHECK_INTERVAL = 60000;
        
        private void SetupHeartBeatCheckTimerNotification() {
            double p = GetHeartBeatCheckTimerPeriod();
            // AutoReset keeps the timer periodic; it is enabled for any period below int.MaxValue,
            // which for the constant heartbeat period is always the case.
            _heartBeatCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _heartBeatCheckPeriodicTimer.Elapsed += OnHeartBeatCheckTrigger;

            // The routine is the event server's only path to the private event: ADD and REMOVE
            // change the subscriber list and return null, LIST returns the current invocation
            // list, or null when nobody is subscribed.
            _eventServer.RegisterEvent(QL_EVENT.QL_1_MINUTE_HEART_BEAT, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    HeartBeatCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    HeartBeatCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return HeartBeatCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownHeartBeatCheckTimerNotification()
        {
            TeardownCheckTimer(_heartBeatCheckPeriodicTimer, QL_EVENT.QL_1_MINUTE_HEART_BEAT);
        }
        #endregion

        #region DB Size Check
        private event EventHandler<QLEventArgs> SizeCheckTriggered;

        /// <summary>
        /// Holds _dbMaintenanceCheckLock, shared with archive and purge, so when two of these fire
        /// together the later one waits for the earlier handlers to finish. Subscribers receive the
        /// timer's current period in ms through QLDBCheckArgs.CheckInterval.
        /// </summary>
        private void OnSizeCheckTrigger(object src, ElapsedEventArgs args)
        {
            lock (_dbMaintenanceCheckLock)
            {
                _dbSizeCheckPeriodicTimer.Enabled = false;
                try
                {
                    SizeCheckTriggered?.Invoke(this, new QLDBCheckArgs(_dbSizeCheckPeriodicTimer.Interval));
                }
                catch (Exception)
                {
                    /* Ignore an error in event handling */
                }
                finally {
                    _dbSizeCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Reads CentralizedLoggingDBSizeCheckPeriod in ms, defaulting to 3600000 (one hour) with a
        /// 600000 floor (ten minutes); the clamping rules are in GetCheckTimerPeriod.
        /// </summary>
        private double GetSizeCheckTimerPeriod()
        {
            return GetCheckTimerPeriod("CentralizedLoggingDBSizeCheckPeriod", HOURLY_CHECK_INTERVAL, SIZE_CHECK_INTERVAL_MINIMUM);
        }

        private Timer _dbSizeCheckPeriodicTimer;
        private const double HOURLY_CHECK_INTERVAL = 3600000;
        private const double SIZE_CHECK_INTERVAL_MINIMUM = 600000;
        /// <summary>
        /// Declared here but created in the constructor; taken by the size, archive and purge
        /// handlers alike.
        /// </summary>
        private readonly object _dbMaintenanceCheckLock;

        private void SetupSizeCheckTimerNotification()
        {
            double p = GetSizeCheckTimerPeriod();
            // Built like the heartbeat timer; a non-positive setting leaves it created but
            // disabled, and a later configuration change can still enable it.
            _dbSizeCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _dbSizeCheckPeriodicTimer.Elapsed += OnSizeCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_DB_SIZE_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    SizeCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    SizeCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return SizeCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownSizeCheckTimerNotification()
        {
            TeardownCheckTimer(_dbSizeCheckPeriodicTimer, QL_EVENT.QL_DB_SIZE_CHECK);
        }
        #endregion

        #region DB Archive Check
        private event EventHandler<QLEventArgs> ArchiveCheckTriggered;

        private void OnArchiveCheckTrigger(object src, ElapsedEventArgs args)
        {
            // Same pattern as the size check under the same shared lock, so an archive handler
            // never runs while a size or purge handler is running.
            lock (_dbMaintenanceCheckLock)
            {
                _dbArchiveCheckPeriodicTimer.Enabled = false;
                try
                {
                    ArchiveCheckTriggered?.Invoke(this, new QLDBCheckArgs(_dbArchiveCheckPeriodicTimer.Interval));
                }
                catch (Exception)
                {
                    /* Ignore an error in event handling */
                }
                finally {
                    _dbArchiveCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        private double GetArchiveCheckTimerPeriod()
        {
            // Same one-hour default and 600000 ms floor as the size check, read from
            // CentralizedLoggingDBArchiveCheckPeriod.
            return GetCheckTimerPeriod("CentralizedLoggingDBArchiveCheckPeriod", HOURLY_CHECK_INTERVAL, ARCHIVE_CHECK_INTERVAL_MINIMUM);
        }

        private Timer _dbArchiveCheckPeriodicTimer;
        private const double ARCHIVE_CHECK_INTERVAL_MINIMUM = 600000;
    
        private void SetupArchiveCheckTimerNotification()
        {
            double p = GetArchiveCheckTimerPeriod();
            _dbArchiveCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _dbArchiveCheckPeriodicTimer.Elapsed += OnArchiveCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_DB_ARCHIVE_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    ArchiveCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    ArchiveCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return ArchiveCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownArchiveCheckTimerNotification()
        {
            TeardownCheckTimer(_dbArchiveCheckPeriodicTimer, QL_EVENT.QL_DB_ARCHIVE_CHECK);
        }
        #endregion

        #region DB Purge Check
        private event EventHandler<QLEventArgs> PurgeCheckTriggered;

        private void OnPurgeCheckTrigger(object src, ElapsedEventArgs args)
        {
            // Also under _dbMaintenanceCheckLock, so purge, archive and size handlers run one at a
            // time.
            lock (_dbMaintenanceCheckLock)
            {
                _dbPurgeCheckPeriodicTimer.Enabled = false;
                try
                {
                    PurgeCheckTriggered?.Invoke(this, new QLDBCheckArgs(_dbPurgeCheckPeriodicTimer.Interval));
                }
                catch (Exception)
                {
                    /* Ignore the error in event handling */
                }
                finally {
                    _dbPurgeCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        private double GetPurgeCheckTimerPeriod()
        {
            // One-hour default and 600000 ms floor, read from
            // CentralizedLoggingDBPurgeCheckPeriod.
            return GetCheckTimerPeriod("CentralizedLoggingDBPurgeCheckPeriod", HOURLY_CHECK_INTERVAL, PURGE_CHECK_INTERVAL_MINIMUM);
        }

        private Timer _dbPurgeCheckPeriodicTimer;
        private const double PURGE_CHECK_INTERVAL_MINIMUM = 600000;
    
        private void SetupPurgeCheckTimerNotification()
        {
            double p = GetPurgeCheckTimerPeriod();
            _dbPurgeCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _dbPurgeCheckPeriodicTimer.Elapsed += OnPurgeCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_DB_PURGE_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    PurgeCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    PurgeCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return PurgeCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownPurgeCheckTimerNotification()
        {
            TeardownCheckTimer(_dbPurgeCheckPeriodicTimer, QL_EVENT.QL_DB_PURGE_CHECK);
        }
        #endregion

        #region DB Stats Check
        private event EventHandler<QLEventArgs> DBStatsCheckTriggered;

        private void OnDBStatsCheckTrigger(object src, ElapsedEventArgs args)
        {
            // Uses its own lock, so stats handlers can run alongside the size, archive and purge
            // handlers.
            lock (_dbStatsCheckLock)
            {
                _dbStatsCheckPeriodicTimer.Enabled = false;
                try
                {
                    DBStatsCheckTriggered?.Invoke(this, new QLDBCheckArgs(_dbStatsCheckPeriodicTimer.Interval));
                }
                catch (Exception)
                {
                    /* Ignore an error in event handling */
                }
                finally {
                    _dbStatsCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        private double GetDBStatsCheckTimerPeriod()
        {
            // The default comes from LoggingConstants; the floor is 300000 ms (five minutes).
            return GetCheckTimerPeriod("CentralizedLoggingDBStatsCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_DB_STATS_CHECK_PERIOD, DB_STATS_CHECK_INTERVAL_MINIMUM);
        }

        private Timer _dbStatsCheckPeriodicTimer;
        private const double DB_STATS_CHECK_INTERVAL_MINIMUM = 300000;

        private void SetupDBStatsCheckTimerNotification()
        {
            double p = GetDBStatsCheckTimerPeriod();
            _dbStatsCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _dbStatsCheckPeriodicTimer.Elapsed += OnDBStatsCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_DB_STATS_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    DBStatsCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    DBStatsCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return DBStatsCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownDBStatsCheckTimerNotification()
        {
            TeardownCheckTimer(_dbStatsCheckPeriodicTimer, QL_EVENT.QL_DB_STATS_CHECK);
        }
        #endregion

        #region PlatformPerformance Check
        private event EventHandler<QLEventArgs> PlatformPerformanceCheckTriggered;

        private void OnPlatformPerformanceCheckTrigger(object src, ElapsedEventArgs args)
        {
            // Uses its own lock, and handlers get a plain QLEventArgs with no interval.
            lock (_platformPerformanceCheckLock)
            {
                _platformPerformanceCheckPeriodicTimer.Enabled = false;
                try
                {
                    PlatformPerformanceCheckTriggered?.Invoke(this, new QLEventArgs());
                }
                catch (Exception)
                {
                    /* Ignore Error in Event handling */
                }
                finally {
                    _platformPerformanceCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        private double GetPlatformPerformanceCheckTimerPeriod()
        {
            var p = _settings.GetSetting<double>("CentralizedLoggingPlatformPerformanceCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_PLATFORM_PERFORMANCE_CHECK_PERIOD);
            // Inlines the same clamp as GetCheckTimerPeriod with a 1000 ms floor, but reads the
            // setting explicitly as a double: 500 becomes 1000, -5 becomes int.MaxValue (off),
            // 30000 stays 30000, and 3e9 becomes 2147483646.
            return (0 < p ? (PLATFORM_PERFORMANCE_CHECK_INTERVAL_MINIMUM <= p ? (int.MaxValue > p ? p : int.MaxValue-1) : PLATFORM_PERFORMANCE_CHECK_INTERVAL_MINIMUM) : int.MaxValue);
        }

        private Timer _platformPerformanceCheckPeriodicTimer;
        private const double PLATFORM_PERFORMANCE_CHECK_INTERVAL_MINIMUM = 1000;
    
        private void SetupPlatformPerformanceCheckTimerNotification() {
            double p = GetPlatformPerformanceCheckTimerPeriod();
            _platformPerformanceCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _platformPerformanceCheckPeriodicTimer.Elapsed += OnPlatformPerformanceCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_PLATFORM_PERFORMANCE_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    PlatformPerformanceCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    PlatformPerformanceCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return PlatformPerformanceCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownPlatformPerformanceCheckTimerNotification()
        {
            TeardownCheckTimer(_platformPerformanceCheckPeriodicTimer, QL_EVENT.QL_PLATFORM_PERFORMANCE_CHECK);
        }
        #endregion

        #region ProcessPerformance Check
        private event EventHandler<QLEventArgs> ProcessPerformanceCheckTriggered;

        private void OnProcessPerformanceCheckTrigger(object src, ElapsedEventArgs args)
        {
            // Same as the platform performance handler: its own lock and a plain QLEventArgs.
            lock (_processPerformanceCheckLock)
            {
                _processPerformanceCheckPeriodicTimer.Enabled = false;
                try
                {
                    ProcessPerformanceCheckTriggered?.Invoke(this, new QLEventArgs());
                }
                catch (Exception)
                {
                    /* Ignore Error in Event handling */
                }
                finally {
                    _processPerformanceCheckPeriodicTimer.Enabled = true;
                }
            }
        }

        private double GetProcessPerformanceCheckTimerPeriod()
        {
            // Goes through GetCheckTimerPeriod with a 1000 ms floor; the default comes from
            // LoggingConstants.
            return GetCheckTimerPeriod("CentralizedLoggingProcessPerformanceCheckPeriod", LoggingConstants.DEFAULT_CENTRALIZED_LOGGING_PROCESS_PERFORMANCE_CHECK_PERIOD, PROCESS_PERFORMANCE_CHECK_INTERVAL_MINIMUM);
        }

        private Timer _processPerformanceCheckPeriodicTimer;
        private const double PROCESS_PERFORMANCE_CHECK_INTERVAL_MINIMUM = 1000;
    
        private void SetupProcessPerformanceCheckTimerNotification() {
            double p = GetProcessPerformanceCheckTimerPeriod();
            _processPerformanceCheckPeriodicTimer = new Timer() {
                Interval = p,
                AutoReset = true,
                Enabled = (int.MaxValue > p)};

            _processPerformanceCheckPeriodicTimer.Elapsed += OnProcessPerformanceCheckTrigger;

            _eventServer.RegisterEvent(QL_EVENT.QL_PROCESS_PERFORMANCE_CHECK, (h, o) => {
                switch (o) {
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_ADD:
                    ProcessPerformanceCheckTriggered += h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_REMOVE:
                    ProcessPerformanceCheckTriggered -= h;
                        break;
                    case QL_EVENT_SUBSCRIPTION_OPERATION.QL_EVENT_SUBSCRIPTION_LIST:
                    return ProcessPerformanceCheckTriggered?.GetInvocationList();
                }

                return null;
            });
        }

        private void TeardownProcessPerformanceCheckTimerNotification()
        {
            TeardownCheckTimer(_processPerformanceCheckPeriodicTimer, QL_EVENT.QL_PROCESS_PERFORMANCE_CHECK);
        }
        #endregion

        /// <summary>
        /// A non-positive setting yields int.MaxValue, the value that the Setup methods and
        /// OnConfigurationSettingsChanged treat as off. Positive values under the minimum are
        /// raised to it, and values of int.MaxValue or more are capped one below, so a large
        /// setting never reads as off. With minimum 600000: 120000 gives 600000, 900000 stays
        /// 900000, 0 gives 2147483647 and 3e9 gives 2147483646.
        /// </summary>
        private double GetCheckTimerPeriod(string key, double defaultValue, double minimumValue)
        {
            var p = _settings.GetSetting(key, defaultValue);
            return (0 < p ? (minimumValue <= p ? (int.MaxValue > p ? p : int.MaxValue-1) : minimumValue) : int.MaxValue);
        }

        /// <summary>
        /// Stops further ticks, then removes the event id so later RegisterCallback calls for it
        /// return false, then closes the timer; a later Activate builds fresh timers rather than
        /// reusing this one.
        /// </summary>
        private void TeardownCheckTimer(Timer checkTimer, QL_EVENT eventId)
        {
            checkTimer.Enabled = false;
            _eventServer.UnregisterEvent(eventId);
            checkTimer.Close();
            checkTimer = null;
        }
    }
}
