/*
 * Holds one log entry's data as settable properties: message, start and end timestamps, service
 * version, XML configuration, extra settings, exception, stack traces and level. Each instance
 * gets a new Guid at construction, readable through MessageId. Both constructors leave the other
 * properties null and differ only in the level, which defaults to Info.
 */
namespace Garvovex.Logging.Server.Log4Net.ObjectRenderer
{
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Xml;
    using System;

    public class LogEntryContainer : ILogEntryContainer
    {
        private readonly Guid? _messageId;

        public LogEntryContainer()
        {
            _messageId = Guid.NewGuid();

            this.Message = null;
            this.StartTimeStamp = null;
            this.EndTimeStamp = null;

            this.LoggingServiceVersion = null;
            this.XmlConfig = null;
            this.AdditionalSettings = null;

            this.Exception = null;
            this.StackTrace = null;

            this.LogLevel = LogLevel.Info;
        }

        public LogEntryContainer(LogLevel logLevel)
        {
            _messageId = Guid.NewGuid();

            this.Message = null;
            this.StartTimeStamp = null;
            this.EndTimeStamp = null;

            this.LoggingServiceVersion = null;
            this.XmlConfig = null;
            this.AdditionalSettings = null;

            this.Exception = null;
            this.StackTrace = null;

            this.LogLevel = logLevel;
        }

        /// <summary>
        /// Both constructors assign it, so it is never null for these instances despite the
        /// nullable type, and nothing changes it after construction.
        /// </summary>
        public Guid? MessageId => _messageId;

        public string Message { get; set; }

        public DateTime? StartTimeStamp { get; set; }

        public DateTime? EndTimeStamp { get; set; }

        public string LoggingServiceVersion { get; set; }

        public XmlElement XmlConfig { get; set; }

        public Dictionary<string, string> AdditionalSettings { get; set; }

        public Exception Exception { get; set; }

        public List<StackTrace> StackTrace { get; set; }

        public LogLevel LogLevel { get; set; }
    }
}
