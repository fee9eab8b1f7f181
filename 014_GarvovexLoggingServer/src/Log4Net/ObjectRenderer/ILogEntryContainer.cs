/*
 * Declares a log entry envelope that carries a message, an optional id and timestamps, XML
 * configuration, extra settings, an exception and stack traces. It names LogEntrySerializer as its
 * Json.NET converter.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Xml;

namespace Garvovex.Logging.Server.Log4Net.ObjectRenderer
{
    /// <summary>
    /// Values follow declaration order, so Debug is 2, between Warning at 1 and Error at 3.
    /// </summary>
    public enum LogLevel
    {
        Info,
        Warning,
        Debug,
        Error,
        Fatal
    }

    [JsonConverter(typeof(LogEntrySerializer))]
    public interface ILogEntryContainer
    {
        string Message { get; set; }
        Guid? MessageId { get; }
        DateTime? StartTimeStamp { get; set; }
        DateTime? EndTimeStamp { get; set; }
        string LoggingServiceVersion { get; set; }
        XmlElement XmlConfig { get; set; }
        Dictionary<string, string> AdditionalSettings { get; set; }
        Exception Exception { get; set; }
        List<StackTrace> StackTrace { get; set; }
        LogLevel LogLevel { get; set; }
    }
}
