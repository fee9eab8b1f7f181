using log4net.DateFormatter;
using System;
using System.Globalization;
using System.IO;
using System.Text;

namespace Garvovex.Logging.Server.Log4Net.DateFormatter
{
    public enum Iso8601TimeOffset
    {
        Local, Utc
    }

    public enum Iso8601Format
    {
        Basic, Extended
    }
    
    /// <summary>
    /// ISO 8601 formatter that appends the local UTC offset. The Basic format strips the '-' and
    /// ':' separators.
    /// </summary>
    public class Iso8601TimeOffsetDateFormatter : Iso8601DateFormatter
    {
        private readonly Iso8601Format _format;
        private bool _isDaylightSavingTime;
        private string _timeOffset;

        public Iso8601TimeOffsetDateFormatter(Iso8601Format format)
        {
            _format = format;
            // The DST flag is deliberately set opposite to now, so GetUtcTimeOffset always
            // computes the offset on the first call.
            var now = DateTime.Now;
            // Negate to force construction of correct string first time called
            _isDaylightSavingTime = !now.IsDaylightSavingTime();
            _timeOffset = GetUtcTimeOffset(now);
        }

        /// <summary>
        /// Positions 10 and 19 of the base output are set to the ISO 'T' and '.' separators. They
        /// are set before Basic strips '-' and ':', so the indexes still match the base layout.
        /// </summary>
        public override void FormatDate(DateTime dateToFormat, TextWriter writer)
        {
            if (writer == null) throw new ArgumentNullException("writer");

            var sb = new StringBuilder(23);
            using (var stringWriter = new StringWriter(sb, CultureInfo.InvariantCulture))
            {
                // Parent convention
                base.FormatDate(dateToFormat, stringWriter);
            }

            sb[10] = 'T';
            sb[19] = '.';
            if (_format == Iso8601Format.Basic)
            {
                sb.Replace("-", string.Empty);
                sb.Replace(":", string.Empty);
            }

            writer.Write(sb);

            // Write UTC time offset
            writer.Write(GetUtcTimeOffset(dateToFormat));
        }

        /// <summary>
        /// Calculates the offset from DateTime.Now.ToUniversalTime for a 
        /// provided DateTime expressed as a fractional hour difference in 
        /// the form "+hh:mm" (sign is + or - to indicate positive offset 
        /// from UTC or negative offset fro UTC)
        /// </summary>
        /// <param name="dateToFormat">Supplied date</param>
        /// <returns>Local time offset from UTC</returns>
        private string GetUtcTimeOffset(DateTime dateToFormat)
        {
            // Cache the time offset for future performance gains
            bool isDaylightSavingTime = dateToFormat.IsDaylightSavingTime();
            // Recomputed only when the DST state flips. Example: "fK" yields "0+01:00", and
            // Substring(1) leaves "+01:00".
            if (isDaylightSavingTime != _isDaylightSavingTime)
            {
                _timeOffset = dateToFormat.ToString("fK", CultureInfo.InvariantCulture)
                    .Substring(1); // Format: "+01:00" - remove leading fraction digit
                _isDaylightSavingTime = isDaylightSavingTime;

                if (_format == Iso8601Format.Basic)
                {
                    _timeOffset = _timeOffset.Replace(":", string.Empty);
                }
            }

            return _timeOffset;
        }
    }
}
