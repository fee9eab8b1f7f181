/*
 * Formats a DateTime as a basic-format ISO 8601 timestamp with a time offset, using a formatter
 * held by each converter instance.
 */
using System;
using System.IO;
using Garvovex.Logging.Server.Log4Net.DateFormatter;

namespace Garvovex.Logging.Server.Utility
{
    public class TimestampConverter : IConverter<DateTime, string>
    {
        private readonly Iso8601TimeOffsetDateFormatter _formatter =
            new Iso8601TimeOffsetDateFormatter(Iso8601Format.Basic);

        public string Convert(DateTime timestamp)
        {
            // Each call writes into its own StringWriter, so results never mix across calls.
            var sWriter = new StringWriter();
            _formatter.FormatDate(timestamp, sWriter);
            return sWriter.ToString();
        }
    }
}
