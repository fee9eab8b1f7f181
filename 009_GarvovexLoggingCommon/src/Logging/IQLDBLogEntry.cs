/*
 * Write-only fields of one log row; ProcessId is text here although ISystemInformation gives it as
 * an int, so callers convert it.
 */
using System;
using System.Dynamic;

namespace Garvovex.Logging.Common.Logging
{
    public interface IQLDBLogEntry
    {
        DateTime TimeStamp { set; }
        String Level { set; }
        String ThreadName { set; }
        String LoggerName { set; }
        String ProcessHost { set; }
        String ProcessName { set; }
        String ProcessId { set; }
        String Payload { set; }
    }
}
