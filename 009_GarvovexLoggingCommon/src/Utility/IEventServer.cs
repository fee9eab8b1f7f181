using System;

namespace Garvovex.Logging.Common.Utility
{
    /// <summary>
    /// LIST passes no handler to change and reports the current subscribers through the returned
    /// Delegate array.
    /// </summary>
    public enum QL_EVENT_SUBSCRIPTION_OPERATION
    {
        QL_EVENT_SUBSCRIPTION_ADD,QL_EVENT_SUBSCRIPTION_REMOVE,QL_EVENT_SUBSCRIPTION_LIST,
        // Other spellings the callers use
        Subscribe = QL_EVENT_SUBSCRIPTION_ADD, Unsubscribe = QL_EVENT_SUBSCRIPTION_REMOVE, Notify = QL_EVENT_SUBSCRIPTION_LIST
    }

    /// <summary>
    /// The check events line up with the *_CHECK_PERIOD settings in LoggingConstants.
    /// </summary>
    public enum QL_EVENT
    {
        QL_DB_SIZE_CHECK, QL_DB_STATS_CHECK, QL_PLATFORM_PERFORMANCE_CHECK, QL_PROCESS_PERFORMANCE_CHECK,
        QL_DB_ARCHIVE_CHECK, QL_DB_PURGE_CHECK, QL_DB_ARCHIVE_EXECUTED, QL_DB_PURGE_EXECUTED,
        QL_CONFIGURATION_SETTINGS_CHANGED, QL_CONFIGURATION_CONNECTION_STRINGS_CHANGED,
        QL_1_MINUTE_HEART_BEAT,
        // Other spellings the callers use
        DB_SIZE_CHECK = QL_DB_SIZE_CHECK, DB_STATS_CHECK = QL_DB_STATS_CHECK, DB_ARCHIVE_CHECK = QL_DB_ARCHIVE_CHECK, DB_PURGE_CHECK = QL_DB_PURGE_CHECK,
        DB_ARCHIVE_EXECUTED = QL_DB_ARCHIVE_EXECUTED, QL_EVENT_DATABASE_ARCHIVE_EXECUTED = QL_DB_ARCHIVE_EXECUTED,
        DB_PURGE_EXECUTED = QL_DB_PURGE_EXECUTED, QL_EVENT_DATABASE_PURGE_EXECUTED = QL_DB_PURGE_EXECUTED,
        GENERIC_CONFIG_UPDATE = QL_CONFIGURATION_SETTINGS_CHANGED, QL_CONFIGURATION_EVENT = QL_CONFIGURATION_SETTINGS_CHANGED,
        QL_CONFIG_SETTINGS_CHANGED = QL_CONFIGURATION_SETTINGS_CHANGED, SETTINGS_CHANGED = QL_CONFIGURATION_SETTINGS_CHANGED,
        QL_EVENT_CONNECTION_STRING_CHANGE = QL_CONFIGURATION_CONNECTION_STRINGS_CHANGED,
        QL_CPU_MEM_CHECK = QL_PLATFORM_PERFORMANCE_CHECK, QL_PROCESS_CHECK = QL_PROCESS_PERFORMANCE_CHECK, QL_HEART_BEAT = QL_1_MINUTE_HEART_BEAT
    }

    /// <summary>
    /// The IEventServer provides registration of application wide events and
    /// routing of callback subscriptions to them.
    /// </summary>
    public interface IEventServer
    {
        /// <summary>
        /// Register the event together with the routine that adds, removes
        /// and lists its subscriptions
        /// </summary>
        void RegisterEvent(QL_EVENT ev, Func<EventHandler<QLEventArgs>, 
            QL_EVENT_SUBSCRIPTION_OPERATION, Delegate[]> subscriptionRoutine);

        /// <summary>
        /// Remove the event based on <see cref="QL_EVENT"/>
        /// </summary>
        void UnregisterEvent(QL_EVENT ev);

        /// <summary>
        /// Add the callback subscription to the event by name
        /// </summary>
        bool RegisterCallback(QL_EVENT ev, EventHandler<QLEventArgs> handlerRoutine);

        /// <summary>
        /// Remove the callback subscription 
        /// </summary>
        bool UnregisterCallback(QL_EVENT ev, EventHandler<QLEventArgs> handlerRoutine);
    }
}
