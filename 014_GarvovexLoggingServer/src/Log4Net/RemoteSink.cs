/*
 * Receives batches of log4net events from remote RemotingAppender clients over .NET remoting and
 * replays each one, unchanged, through a logger in the "remote" repository, so that repository's
 * appenders handle them.
 */
namespace Garvovex.Logging.Server.Log4Net
{
    using System;

    using log4net;
    using log4net.Core;
    using log4net.Util;
    using log4net.Appender;

    /// <summary>
    /// this is sink that the remote ".NET" loggers write into
    /// </summary>
    public class RemoteSink : MarshalByRefObject, RemotingAppender.IRemoteLoggingSink
    {
        static string REMOTE_REPOSITORY_NAME = "remote";

        private static readonly ILogger logger = LoggerManager.GetLogger(REMOTE_REPOSITORY_NAME, "Garvovex.Logging.Service.RemoteSink");

        public void LogEvents(LoggingEvent[] events)
        {
            foreach (LoggingEvent e in events)
            {
                logger.Log(e);
            }
        }
    }
}
