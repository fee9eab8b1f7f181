using Garvovex.Logging.Database.Properties;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Garvovex.Logging.Database
{
    /// <summary>
    /// A result code that can be combined with others, plus optional messages. Equality compares
    /// only the code and ignores messages, so a fresh result with the same code equals the static
    /// instance with that code.
    /// </summary>
    public class LogOperationResult
    {
        private readonly long _resultCode;
        private readonly List<string> _messages;

        /// <summary>
        /// Constructor that will follow copy semantics.
        /// </summary>
        /// <param name="src"></param>
        public LogOperationResult(LogOperationResult src)
        {
            // The code is narrowed to int here and widened again in ResultCode, so only the 32-bit
            // range of values survives.
            _resultCode = (int)(src.ResultCode);
            // The message list is copied so that the two instances never share it.
            _messages = src._messages != null ? new List<string>(src._messages) : null;
        }

        /// <summary>
        /// Constructor that takes a LogResultCode
        /// </summary>
        /// <param name="resultCode"></param>
        public LogOperationResult(LogResultCode resultCode)
        {
            _resultCode = (int)(resultCode);
        }

        /// <summary>
        /// Constructor that accepts and stores a long result code.
        /// </summary>
        /// <param name="resultCode"></param>
        private LogOperationResult(long resultCode)
        {
            _resultCode = resultCode;
        }

        /// <summary>
        /// Constructor that accepts and stores a LogResultCode and message
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="message">single message</param>
        public LogOperationResult(LogResultCode resultCode, string message)
        {
            _resultCode = (int)(resultCode);
            // Messages are dropped for Success, so success results never carry text and Message
            // returns an empty string for them.
            if (resultCode != LogResultCode.Success && !string.IsNullOrEmpty(message))
            {
                _messages = new List<string>() { message };
            }
        }

        /// <summary>
        /// Constructor that accepts and stores a LogResultCode and list of messages
        /// </summary>
        /// <param name="resultCode"></param>
        /// <param name="messages">List of messages</param>
        private LogOperationResult(LogResultCode resultCode, IEnumerable<string> messages)
        {
            _resultCode = (int)(resultCode);
            if (resultCode != LogResultCode.Success && messages != null)
            {
                _messages = new List<string>(messages);
            }
        }

        /// <summary>
        /// Default constructor defaults to Success
        /// </summary>
        public LogOperationResult()
        {
            // This hard-codes 1 as the Success code. It must be kept in step with
            // LogResultCode.Success.
            _resultCode = 1;
        }

        /// <summary>
        /// Required override on Equals()
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            LogOperationResult p = obj as LogOperationResult;
            if ((System.Object)p == null)
            {
                return false;
            }

            return (ResultCode == p.ResultCode);
        }

        /// <summary>
        /// Specialized Equals implementation
        /// </summary>
        /// <param name="p"></param>
        /// <returns></returns>
        public bool Equals(LogOperationResult p)
        {
            if ((object)p == null)
            {
                return false;
            }

            return (ResultCode == p.ResultCode);
        }

        /// <summary>
        /// Required override of GetHashCode()
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            if (null != _messages)
            {
                // Equals ignores messages, but this hash uses the list's reference hash. Two
                // results that are equal can therefore hash differently, so they should not be
                // used as dictionary or set keys.
                return ResultCode.GetHashCode() ^ _messages.GetHashCode();
            }
            return ResultCode.GetHashCode();
        }

        /// <summary>
        /// Indicates result that represents success
        /// </summary>
        public static readonly LogOperationResult Success = new LogOperationResult(LogResultCode.Success);

        /// <summary>
        /// Indicates result that represents success - with asynchronous portion pending
        /// </summary>
        public static readonly LogOperationResult SuccessPending = new LogOperationResult(LogResultCode.SuccessPending);

        /// <summary>
        /// Indicates result that represents connection issue
        /// </summary>
        public static readonly LogOperationResult ErrorConnection = new LogOperationResult(LogResultCode.ErrorConnection);

        /// <summary>
        /// Indicates result that represents database missing error
        /// </summary>
        public static readonly LogOperationResult ErrorDatabaseMissing = new LogOperationResult(LogResultCode.ErrorDatabaseMissing);

        /// <summary>
        /// Indicates result that represents schema missing error
        /// </summary>
        public static readonly LogOperationResult ErrorSchemaMissing = new LogOperationResult(LogResultCode.ErrorSchemaMissing);

        /// <summary>
        /// Indicates result that represents missing role
        /// </summary>
        public static readonly LogOperationResult ErrorRoleMissing = new LogOperationResult(LogResultCode.ErrorRoleMissing);

        /// <summary>
        /// Indicates result that represents missing database script
        /// </summary>
        public static readonly LogOperationResult ErrorDatabaseScriptMissing = new LogOperationResult(LogResultCode.ErrorDatabaseScriptMissing);

        /// <summary>
        /// Indicates result that represents missing setting
        /// </summary>
        public static readonly LogOperationResult ErrorSettingMissing = new LogOperationResult(LogResultCode.ErrorSettingMissing);

        /// <summary>
        /// Indicates result that represents missing version
        /// </summary>
        public static readonly LogOperationResult ErrorVersionMissing = new LogOperationResult(LogResultCode.ErrorVersionMissing);

        /// <summary>
        /// Indicates result that represents invalid version
        /// </summary>
        public static readonly LogOperationResult ErrorVersionInvalid = new LogOperationResult(LogResultCode.ErrorVersionInvalid);

        /// <summary>
        /// Indicates result that represents failed transaction
        /// </summary>
        public static readonly LogOperationResult ErrorTransactionFailed = new LogOperationResult(LogResultCode.ErrorTransactionFailed);

        /// <summary>
        /// Indicates unspecified error
        /// </summary>
        public static readonly LogOperationResult ErrorUnspecified = new LogOperationResult(LogResultCode.ErrorUnspecified);

        /// <summary>
        /// Indicates error that database configured is unsupported
        /// </summary>
        public static readonly LogOperationResult ErrorDatabaseNotSupported = new LogOperationResult(LogResultCode.ErrorDatabaseNotSupported);

        /// <summary>
        /// Indicates error that archive age in days is missing
        /// </summary>
        public static readonly LogOperationResult ErrorArchiveAgeInDaysMissing = new LogOperationResult(LogResultCode.ErrorArchiveAgeInDaysMissing);

        /// <summary>
        /// Indicates error that purge age in days is missing
        /// </summary>
        public static readonly LogOperationResult ErrorPurgeAgeInDaysMissing = new LogOperationResult(LogResultCode.ErrorPurgeAgeInDaysMissing);

        /// <summary>
        /// Indicates error that resulting record is empty
        /// </summary>
        public static readonly LogOperationResult ErrorEmptyResultSet = new LogOperationResult(LogResultCode.ErrorEmptyResultSet);

        /// <summary>
        /// Indicates error that service state is invalid
        /// </summary>
        public static readonly LogOperationResult ErrorStateInvalid = new LogOperationResult(LogResultCode.ErrorStateInvalid, Resources.InvalidState);

        /// <summary>
        /// Indicates status code for LogOperationResult
        /// </summary>
        public LogResultCode ResultCode
        {
            get
            {
                return (LogResultCode)((int)_resultCode);
            }
        }

        /// <summary>
        /// Indicates error message if available for LogOperationResult
        /// </summary>
        public string Message
        {
            get
            {
                if (_messages != null && _messages.Count > 0)
                {
                    // The messages are returned as a JSON array string, for example ["a","b"], and
                    // not as plain text.
                    return JsonConvert.SerializeObject(_messages);
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Logic to compare two LogOperationResults
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator ==(LogOperationResult a, LogOperationResult b)
        {
            if (System.Object.ReferenceEquals(a, b))
            {
                return true;
            }

            if (((object)a == null) || ((object)b == null))
            {
                return false;
            }

            return (a.ResultCode == b.ResultCode);
        }

        /// <summary>
        /// Logic to determine two LogOperationResults are not equal
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        public static bool operator !=(LogOperationResult a, LogOperationResult b)
        {
            // Inside this operator, "a == null" calls the overloaded ==, which returns true only
            // when both are null by reference or one is null, so this does not recurse.
            if (a == null)
            {
                return (b == null) ? false : true;
            }

            if (b == null)
            {
                return true;
            }

            if (System.Object.ReferenceEquals(a, b))
            {
                return false;
            }

            return (a.ResultCode == b.ResultCode) ? false : true;
        }

        /// <summary>
        /// Logical And implementation
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static bool operator &(LogOperationResult x, LogOperationResult y)
        {
            if (x != null && y != null)
            {
                // The result is true when every bit of x is also set in y. For example, x=1 and
                // y=3 gives 1&3=1, which is true. When x is 0, the result is true for any y.
                return ((long)(x.ResultCode) & (long)(y.ResultCode)) == (long)(x.ResultCode);
            }

            return false;
        }

        /// <summary>
        /// Logical OR implementation - default behavior is to act as aggregator
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static LogOperationResult operator |(LogOperationResult x, LogOperationResult y)
        {
            if (x != null && y != null)
            {
                if (x._messages != null && x._messages.Count > 0 && y._messages != null && y._messages.Count > 0)
                {
                    // The combined code goes through the private constructor that takes a list of
                    // messages, so the messages are dropped whenever the combined code equals
                    // Success.
                    return new LogOperationResult(x.ResultCode | y.ResultCode, x._messages.Concat(y._messages));
                }
                else if (x._messages != null && x._messages.Count > 0)
                {
                    return new LogOperationResult(x.ResultCode | y.ResultCode, x._messages);
                }
                else
                {
                    return new LogOperationResult(x.ResultCode | y.ResultCode, y._messages);
                }
            }

            return (x != null) ? x : y;
        }
    }
}
