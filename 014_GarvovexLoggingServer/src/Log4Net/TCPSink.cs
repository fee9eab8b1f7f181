/*
 * Receives batches of log entries from clients over plain TCP and replays each entry as a log4net
 * event in the "remote" repository. Initialize starts a listener on all interfaces and a dedicated
 * service thread. That thread accepts connections and hands each one to a thread-pool task tracked
 * in a shared backlog dictionary. Each task reads one framed buffer, splits it into tab-separated
 * articles, validates and logs them, and writes back how many were logged. Terminate clears the
 * enable flag and cancels the token to end the accept loop, after which the thread waits briefly
 * for outstanding tasks and stops the listener.
 */
namespace Garvovex.Logging.Server.Log4Net
{
    using Garvovex.Logging.Common;
    using Garvovex.Logging.Common.Logging;

    using log4net;
    using log4net.Core;
    using log4net.Util;

    using Newtonsoft.Json;

    using System;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Net;
    using System.Net.Sockets;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    public class TCPSink
    {
        /// <summary>
        /// Only stores the port and logger and zeroes the counters; no socket is opened until
        /// Initialize.
        /// </summary>
        public TCPSink(IQLLogger logger, int port)
        {
            _logger = logger;
            _port = port;
            _enable = true;
            _clientCount = 0;
            _clientFailureCount = 0;
        }

        /// <summary>
        /// Clearing _enable and cancelling the token both end the accept loop: cancellation
        /// interrupts a pending accept wait, and the flag stops the next iteration. Join waits at
        /// most WAIT_TIMEOUT, 30 milliseconds, and the fields are cleared whether or not the thread
        /// has finished. The summary reports accepted connections and how many were counted as
        /// failed.
        /// </summary>
        public void Terminate()
        {
            _enable = false;
            _cancellationToken?.Cancel();
            _serviceThread?.Join(WAIT_TIMEOUT);

            _cancellationToken = null;
            _serviceThread = null;

            _logger.Log(QLLoggerLevel.INFO, string.Format("TCPSink handled {0} clients with {1} reporting a failure", _clientCount, _clientFailureCount));
        }

        /// <summary>
        /// Starting the listener here makes a bad or busy port fail Initialize synchronously, so
        /// Activate sees false. The loop runs on a new Thread rather than the pool, which
        /// StartService checks.
        /// </summary>
        public bool Initialize()
        {
            try
            {
                _listener = new TcpListener(IPAddress.Any, _port);
                _listener.Start();

                _cancellationToken = new CancellationTokenSource();
                _serviceThread = new System.Threading.Thread(StartService);
                _serviceThread.Start();

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// the service loop
        /// </summary>
        private void StartService()
        {
            // Maps each client id to its processing task so shutdown can wait for tasks still
            // running. Every access is under lock(backLog) because tasks remove their own entries
            // from pool threads.
            var backLog = new Dictionary<ulong, Task>();

            try
            {
                // The loop blocks on accepts for its whole life, so it needs its own thread; on a
                // pool thread it throws, and the finally stops the listener.
                if (Thread.CurrentThread.IsThreadPoolThread)
                {
                    throw new InvalidOperationException("TCPSink main loop executing on a thread from thread pool!");
                }

                _listener.Start();
                while (_enable)
                {
                    // accept an incoming connection
                    var acceptClientTask = _listener.AcceptTcpClientAsync();
                    try
                    {
                        // Waiting on the token lets Terminate interrupt a blocked accept; the
                        // resulting OperationCanceledException ends the loop.
                        acceptClientTask.Wait(_cancellationToken.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        // terminating
                        break;
                    }
                    // Checked again because Terminate may run between the accept completing and
                    // this point.
                    if (!_enable || _cancellationToken.IsCancellationRequested)
                    {
                        // terminating
                        break;
                    }

                    // The post-increment gives the first client id 0 and leaves _clientCount equal
                    // to the number of accepted connections.
                    var clientId = _clientCount++;
                    // The task is created while this lock is held, so its own Remove under the
                    // same lock cannot run before the Add. The continuation removes the entry
                    // again, which does nothing because Remove on an absent key just returns
                    // false.
                    lock (backLog)
                    {
                        backLog.Add(clientId, Task.Run(() =>
                        {
                            using (var client = acceptClientTask.Result)
                            {
                                using (var stream = client.GetStream())
                                {
                                    // case guaranteed by design
                                    if (!Thread.CurrentThread.IsThreadPoolThread)
                                    {
                                        throw new InvalidOperationException("TCPSink buffer transfer executing on a thread NOT from thread pool!");
                                    }

                                    // identify the encoding
                                    Encoding encoding = (stream.ReadByte() == 8) ? Encoding.UTF8 : Encoding.Unicode;

                                    // unpack the buffer
                                    var reader = new BinaryReader(stream, encoding);

                                    // The first byte, read just above, picks the text encoding: 8
                                    // selects UTF-8 and any other value UTF-16 (Encoding.Unicode).
                                    // Two little-endian UInt64 values follow, the article count
                                    // and the text length in bytes, and then that many bytes of
                                    // text.
                                    var bufferCount = reader.ReadUInt64();
                                    var bufferUncompressedLength = reader.ReadUInt64();

                                    // Lengths above MAX_BUFFER_SIZE (1,048,576 bytes) are refused
                                    // before the text is read. For example, a declared length of
                                    // 2,000,000 logs an error and faults the task, which the
                                    // continuation counts as a failure, and no response is
                                    // written.
                                    if (MAX_BUFFER_SIZE < bufferUncompressedLength)
                                    {
                                        var errorMsg = string.Format("TCPSink incoming buffer size {0} exceeds maximum size {1}", bufferUncompressedLength, MAX_BUFFER_SIZE);
                                        _logger.Log(QLLoggerLevel.ERROR, errorMsg);
                                        throw new InvalidDataException(errorMsg);
                                    }

                                    // Articles are split on '\n' with empty entries dropped, so a
                                    // trailing newline adds no article. A count mismatch only
                                    // warns, and processing continues.
                                    var bufferArticles = encoding.GetString(reader.ReadBytes((int)bufferUncompressedLength), 0, (int)bufferUncompressedLength).Split(new char[] { ARTICLE_SEPARATOR }, StringSplitOptions.RemoveEmptyEntries);
                                    if (bufferArticles.Length != (int)bufferCount)
                                    {
                                        var warnMsg = string.Format("TCPSink incoming buffer reports {0} entries; but {1} where actually parsed", bufferCount, bufferArticles.Length);
                                        _logger.Log(QLLoggerLevel.WARNING, warnMsg);
                                    }

                                    // Events logged here go to the root appenders of the "remote"
                                    // repository.
                                    var remoteLogger = LoggerManager.GetLogger(REMOTE_REPOSITORY_NAME, "Garvovex.Logging.Service.TCPSink");
                                    ulong processedCount = 0;
                                    var ARTIFACT_SEPARATOR = new char[] { FIELD_SEPARATOR };

                                    // process the articles
                                    foreach (var article in bufferArticles)
                                    {
                                        // process the individual article
                                        if (string.IsNullOrEmpty(article))
                                        {
                                            _logger.Log(QLLoggerLevel.WARNING, "TCPSink incoming article is empty");
                                            continue;
                                        }

                                        try
                                        {
                                            // Capping the split at 9 parts keeps any tabs inside
                                            // the final payload field. The fields are timestamp,
                                            // level digit, host, process name, process id, logger
                                            // name, thread name, handling flags and payload; an
                                            // article with fewer fields is skipped with a warning.
                                            var articleFields = article.Split(ARTIFACT_SEPARATOR, 9);
                                            if (9 != articleFields.Length)
                                            {
                                                _logger.Log(QLLoggerLevel.WARNING, string.Format("TCPSink incoming article({0}) has {1} fields, nine(9) were expected!", article, articleFields.Length));
                                                continue;
                                            }

                                            // Convert.ToDateTime parses with the current culture.
                                            // A value it cannot parse throws, and the catch below
                                            // logs the article and skips it.
                                            var loggingEventData = new LoggingEventData
                                            {
                                                // timestamp
                                                TimeStampUtc = Convert.ToDateTime(articleFields[0]),

                                                // verbosity (level)
                                                Level = ConvertToLevel(articleFields[1]),

                                                // context (properties)
                                                Properties = new PropertiesDictionary()
                                            };

                                            loggingEventData.Properties["process_host"] = articleFields[2];
                                            loggingEventData.Properties["process_name"] = articleFields[3];
                                            loggingEventData.Properties["process_id"] = articleFields[4];

                                            // logger
                                            loggingEventData.LoggerName = articleFields[5];

                                            // thead id
                                            loggingEventData.ThreadName = articleFields[6];

                                            // payload
                                            ulong handlingFlags = 0;
                                            // The flags must be a decimal unsigned integer;
                                            // otherwise the article is skipped and not counted.
                                            if (!ulong.TryParse(articleFields[7], out handlingFlags))
                                            {
                                                _logger.Log(QLLoggerLevel.WARNING, string.Format("TCPSink unable to parse handling flag({0}) of incoming article!", articleFields[7]));
                                                continue;
                                            }

                                            var payload = articleFields[8];
                                            // The flag bits route the payload through transforms
                                            // in a fixed order: the compressed bit first, then the
                                            // AES bit, then the SHA256 bit.
                                            if (((ulong)CLArticleHandlingFlags.CL_COMPRESSED & handlingFlags) != 0)
                                            {
                                                payload = Decompress(payload);
                                            }

                                            if (((ulong)CLArticleHandlingFlags.CL_MOD_ENCRYPTED_AES & handlingFlags) != 0)
                                            {
                                                payload = DecryptAES(payload);
                                            }

                                            if (((ulong)CLArticleHandlingFlags.CL_MOD_ENCRYPTED_SHA256 & handlingFlags) != 0)
                                            {
                                                payload = DecryptSHA256(payload);
                                            }

                                            try
                                            {
                                                // The parsed result is discarded; the call only
                                                // checks that the payload is JSON, and an article
                                                // whose payload fails the check is skipped
                                                // uncounted.
                                                JsonConvert.DeserializeObject(payload);
                                            }
                                            catch (Exception e)
                                            {
                                                _logger.Log(QLLoggerLevel.WARNING, $"TCPSink unable to validate payload({payload}) of incoming article as valid JSON", e);
                                                continue;
                                            }

                                            // In the content-type checks below, each matching bit
                                            // overwrites the previous one in the order log, user,
                                            // perf, system. Flags 0x18 (user and log) therefore
                                            // yield "user_data", and with no content bit set,
                                            // content_type is left unset.
                                            loggingEventData.Properties["payload"] = payload;

                                            // context (more)
                                            if (((ulong)CLArticleHandlingFlags.CL_LOG_DATA & handlingFlags) != 0)
                                            {
                                                loggingEventData.Properties["content_type"] = "log_data";
                                            }
                                            if (((ulong)CLArticleHandlingFlags.CL_USER_DATA & handlingFlags) != 0)
                                            {
                                                loggingEventData.Properties["content_type"] = "user_data";
                                            }
                                            if (((ulong)CLArticleHandlingFlags.CL_PERF_DATA & handlingFlags) != 0)
                                            {
                                                loggingEventData.Properties["content_type"] = "perf_data";
                                            }
                                            if (((ulong)CLArticleHandlingFlags.CL_SYSTEM_DATA & handlingFlags) != 0)
                                            {
                                                loggingEventData.Properties["content_type"] = "system_data";
                                            }

                                            // Only events that reach this point count toward
                                            // processedCount, which is both the value sent back
                                            // and the basis for the failure check.
                                            remoteLogger.Log(new LoggingEvent(loggingEventData));
                                            ++processedCount;
                                        }
                                        catch (Exception e)
                                        {
                                            _logger.Log(QLLoggerLevel.WARNING, $"TCPSink failed to parse incoming article({article})", e);
                                        }
                                    }

                                    // provide the response back
                                    try
                                    {
                                        // The reply is the processed count as 8 bytes in
                                        // BitConverter's machine byte order; a failed write only
                                        // warns.
                                        var response = BitConverter.GetBytes(processedCount);
                                        stream.Write(response, 0, response.Length);
                                    }
                                    catch (Exception e)
                                    {
                                        _logger.Log(QLLoggerLevel.WARNING, "TCPSink failed to send response", e);
                                    }

                                    lock (backLog)
                                    {
                                        backLog.Remove(clientId);
                                    }

                                    // A buffer is counted as one client failure when any article
                                    // was skipped or failed, or when the declared count differs
                                    // from the number logged.
                                    if (processedCount != bufferCount)
                                    {
                                        ++_clientFailureCount;
                                    }

                                    reader.Close();
                                }
                            }
                        }).ContinueWith(t =>
                        {
                            // A faulted task, for example from an oversized buffer or a stream
                            // error, raises the failure count and is logged with the aggregate
                            // exception.
                            if (t.IsFaulted)
                            {
                                ++_clientFailureCount;
                                _logger.Log(QLLoggerLevel.ERROR, "TCPSink failed to process incoming buffer", t.Exception);
                            }

                            lock (backLog)
                            {
                                backLog.Remove(clientId);
                            }
                        }));
                    }
                }

                // wait for all client to be processed
                var loggingTasks = new Task[] { };
                // The snapshot is taken under the lock because finishing tasks remove their
                // entries concurrently; WaitAll then waits up to WAIT_TIMEOUT milliseconds.
                lock (backLog)
                {
                    loggingTasks = backLog.Values.ToArray();
                }

                if (0 != loggingTasks.Length)
                {
                    if (!Task.WaitAll(loggingTasks, WAIT_TIMEOUT))
                    {
                        // one or more task are stuck
                        _logger.Log(QLLoggerLevel.WARNING, "TCPSink exiting with pending tasks...");
                    }
                }
            }
            catch (Exception e)
            {
                // Errors from the loop itself, including the pool-thread check, go to the console
                // and the logger; the finally stops and clears the listener on every exit.
                Console.WriteLine(e.Message);
                _logger.Log(QLLoggerLevel.ERROR, "TCPSink service loop failed", e);
            }
            finally
            {
                _listener.Stop();
                _listener = null;
            }
        }

        private string Decompress(string source)
        {
            return source;
        }

        private string DecryptAES(string source)
        {
            return source;
        }

        private string DecryptSHA256(string source)
        {
            return source;
        }

        /// <summary>
        /// The strings "1" to "5" map to Debug through Fatal; any other text, including empty,
        /// gives Level.All.
        /// </summary>
        private Level ConvertToLevel(string verbosity)
        {
            switch (verbosity)
            {
                case "1": return Level.Debug;
                case "2": return Level.Info;
                case "3": return Level.Warn;
                case "4": return Level.Error;
                case "5": return Level.Fatal;
                default: break;
            }

            return Level.All;
        }

        /// <summary>
        /// Created in Initialize and stopped and cleared when the service thread ends.
        /// </summary>
        private readonly int _port;
        private TcpListener _listener;

        // threads
        private Thread _serviceThread;

        // flags
        private bool _enable;

        // logger
        private readonly IQLLogger _logger;
        
        // cancellation facilities
        private CancellationTokenSource _cancellationToken;
       
        // statistics
        ulong _clientCount;
        /// <summary>
        /// Updated by the service thread and the pool tasks, and read by Terminate for its summary.
        /// </summary>
        ulong _clientFailureCount;

        // definitions
        [Flags]
        private enum CLArticleHandlingFlags
        {
            /// <summary>
            /// These bits are combined in an article's flags field; the first three choose payload
            /// transforms and the next four set content_type.
            /// </summary>
            CL_COMPRESSED = 0x01,
            CL_MOD_ENCRYPTED_AES = 0x02,
            CL_MOD_ENCRYPTED_SHA256 = 0x04,

            // content type
            CL_USER_DATA = 0x08,
            CL_LOG_DATA = 0x10,
            CL_PERF_DATA = 0x20,
            CL_SYSTEM_DATA = 0x40
        };

        // constants
        static readonly int WAIT_TIMEOUT = 30;
        /// <summary>
        /// Limits the declared text length of one buffer, in bytes.
        /// </summary>
        static readonly ulong MAX_BUFFER_SIZE = 1024 * 1024; // 1MB
        /// <summary>
        /// Because newlines separate articles, a payload may contain tabs but not newlines; a
        /// newline would start a new article.
        /// </summary>
        static readonly char ARTICLE_SEPARATOR = '\n';
        static readonly char FIELD_SEPARATOR = '\t';
        /// <summary>
        /// Must match the repository name LogServer creates, so entries reach its database
        /// appender.
        /// </summary>
        static readonly string REMOTE_REPOSITORY_NAME = "remote";
    }
}
